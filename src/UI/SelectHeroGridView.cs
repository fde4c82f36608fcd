using System.Collections.Generic;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// The hero list of a hero picker page: the cards it holds, laid out by the UIGrid on the same
	/// object (cards hidden by a filter leave no gap).
	/// </summary>
	public class SelectHeroGridView : MonoBehaviour
	{
		public List<GameObject> _children = new List<GameObject>();

		public void AddChild(GameObject go)
		{
			_children.Add(go);
			go.transform.localScale = Vector3.one;
			GetComponent<UIGrid>().AddChild(go.transform);
		}

		public void RepositionActive()
		{
			GetComponent<UIGrid>().Reposition();
		}
	}
}
