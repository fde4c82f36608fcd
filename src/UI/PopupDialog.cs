/*
 * Dialog that clears its content string and plays its opening animation on Start, and closes when
 * the object itself is clicked.
 */
using UnityEngine;

namespace UI
{
	public class PopupDialog : Dialog
	{
		public UIButton Btn_Cancel;

		public GameObject[] hideButtonObj;

		private void Start()
		{
			contentstr = string.Empty;
			Open();
		}

		private void Update()
		{
		}

		public new void Open()
		{
			DoOpen();
		}

		private void OnClick()
		{
			Debug.Log(string.Empty);
			Close();
		}
	}
}
