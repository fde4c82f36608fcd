using System.Collections.Generic;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// Base of a full-screen page run by PageManager. Open parses contentstr ("k=v&amp;k2=v2") into
	/// optionParams and calls DoOpen; a page covered by another saves its state through
	/// SaveOptString and gets OnCoverPageRemove when the page on top closes; DoReopen runs when the
	/// page is shown again (opened by name while it is kept, or back from battle).
	/// </summary>
	public class Page : MonoBehaviour
	{
		public string pageName;

		//打开页面时的参数串
		public string contentstr;

		public Dictionary<string, string> optionParams = new Dictionary<string, string>();

		public PageManager pageManager;

		//弹出页：打开时下面的页面仍然显示
		public bool isPopup;

		public void Open()
		{
			optionParams = ParseOptions(contentstr);
			DoOpen();
		}

		/// <summary>
		/// Closes the page; a page of the manager is then removed and the one beneath shown.
		/// </summary>
		public void Close()
		{
			DoClose();
			if (pageManager != null)
			{
				pageManager.RemovePage(this);
			}
		}

		/// <summary>
		/// Called by the manager before another page covers this one.
		/// </summary>
		public void Cover()
		{
			SaveOptString();
			gameObject.SetActive(false);
		}

		protected virtual void DoOpen()
		{
		}

		protected virtual void DoClose()
		{
		}

		public virtual void DoReopen()
		{
		}

		public virtual void OnCoverPageRemove()
		{
		}

		protected virtual void SaveOptString()
		{
		}

		public virtual void OnMemoryPageDestory()
		{
		}

		public virtual void OnForceClose()
		{
		}

		/// <summary>
		/// "a=1&amp;b=2" gives {a:1, b:2}; a part without '=' is kept with an empty value.
		/// </summary>
		public static Dictionary<string, string> ParseOptions(string options)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			if (string.IsNullOrEmpty(options))
			{
				return result;
			}
			foreach (string part in options.Split('&'))
			{
				if (part == string.Empty)
				{
					continue;
				}
				int index = part.IndexOf('=');
				if (index < 0)
				{
					result[part] = string.Empty;
				}
				else
				{
					result[part.Substring(0, index)] = part.Substring(index + 1);
				}
			}
			return result;
		}
	}
}
