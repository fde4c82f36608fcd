using UnityEngine;
using UI;

/// <summary>
/// Transit.
/// </summary>
public class Transit : MonoBehaviour
{
	public HeroList heroList;
	public BagList bagList;

	/// <summary>
	/// Gets the instance.
	/// </summary>
	/// <returns>The instance.</returns>
	public static Transit GetInstance()
	{
		// Searches by tag on every call; needs an active object tagged Transit carrying this
		// component.
		return GameObject.FindGameObjectWithTag("Transit").GetComponent<Transit>();
	}
}
