using UnityEngine;

namespace UI
{
	/// <summary>
	/// The objects of a page that the tutorial guide points at, by guide slot.
	/// </summary>
	public class GuideTargets : MonoBehaviour
	{
		public Transform[] targetArray;
	}
}
