using System;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// Keeps the stack of open pages; only the top one is shown. Pages come from the prefab
	/// "UI/Page/&lt;name&gt;"; when there is none, a page class of that name is put on a new object.
	/// </summary>
	public class PageManager : MonoBehaviour
	{
		public const string PagePath = "UI/Page/";

		//登录后显示的主页面
		public const string MainPage = "Town";

		private static PageManager instance;

		private List<Page> pages = new List<Page>();

		public static PageManager GetInstance()
		{
			return instance;
		}

		private void Awake()
		{
			instance = this;
		}

		/// <summary>
		/// The object of the page shown, or null when none is open.
		/// </summary>
		public GameObject CurShowPage
		{
			get
			{
				Page top = GetTopPage();
				return top == null ? null : top.gameObject;
			}
		}

		private Page GetTopPage()
		{
			return pages.Count == 0 ? null : pages[pages.Count - 1];
		}

		/// <summary>
		/// Opens the page by name over the one shown; a page of that name that is kept already is
		/// brought back to the top with the new options and reopened.
		/// </summary>
		public void OpenPage(string pageName, string options)
		{
			Page top = GetTopPage();
			Page page = pages.Find(p => p.pageName == pageName);
			if (page != null && page == top)
			{
				top = null;
			}
			if (top != null)
			{
				top.Cover();
			}
			if (page != null)
			{
				pages.Remove(page);
				pages.Add(page);
				foreach (KeyValuePair<string, string> kv in Page.ParseOptions(options))
				{
					page.optionParams[kv.Key] = kv.Value;
				}
				page.gameObject.SetActive(true);
				page.DoReopen();
				return;
			}
			page = CreatePage(pageName);
			if (page == null)
			{
				ShowTop();
				return;
			}
			page.pageName = pageName;
			page.pageManager = this;
			page.contentstr = options;
			if (page.isPopup && top != null)
			{
				top.gameObject.SetActive(true);
			}
			pages.Add(page);
			page.Open();
		}

		private Page CreatePage(string pageName)
		{
			GameObject prefab = Resources.Load(PagePath + pageName) as GameObject;
			if (prefab == null)
			{
				Debug.LogError("Page " + pageName + " has no view " + PagePath + pageName);
				return null;
			}
			GameObject go = Instantiate(prefab) as GameObject;
			go.name = pageName;
			go.transform.parent = transform;
			go.transform.localPosition = Vector3.zero;
			go.transform.localScale = Vector3.one;
			go.SetActive(true);
			return go.GetComponent<Page>();
		}

		/// <summary>
		/// Takes a closed page off the stack and shows the one beneath.
		/// </summary>
		public void RemovePage(Page page)
		{
			bool wasTop = page == GetTopPage();
			pages.Remove(page);
			page.OnMemoryPageDestory();
			Destroy(page.gameObject);
			Page top = GetTopPage();
			if (wasTop && top != null)
			{
				top.gameObject.SetActive(true);
				top.OnCoverPageRemove();
			}
		}

		/// <summary>
		/// Closes the pages over the main page and shows it (the chat bar on it stays as it was).
		/// </summary>
		public void CloseAllPage()
		{
			ClosePages(false);
		}

		private void ClosePages(bool withMainPage)
		{
			foreach (Page page in pages.ToArray())
			{
				if (withMainPage || page.pageName != MainPage)
				{
					page.OnForceClose();
					page.OnMemoryPageDestory();
					Destroy(page.gameObject);
					pages.Remove(page);
				}
			}
			ShowTop();
		}

		private void ShowTop()
		{
			Page top = GetTopPage();
			if (top != null)
			{
				top.gameObject.SetActive(true);
			}
		}

		/// <summary>
		/// Shows the UI after login: the main page.
		/// </summary>
		public void ShowUI()
		{
			if (pages.Count == 0)
			{
				OpenPage(MainPage, string.Empty);
			}
			else
			{
				ShowTop();
			}
		}

		public void HideUI()
		{
			ClosePages(true);
		}

		/// <summary>
		/// Hides the pages for the battle; they are kept and shown again by ChangeUIBack.
		/// </summary>
		public void ChangeToBattle()
		{
			Page top = GetTopPage();
			if (top != null)
			{
				top.Cover();
			}
		}

		/// <summary>
		/// Back from a battle: the page left is reopened (a pre-battle page fights its copy again when
		/// the flag says so: the result page's Again), or the main page opened after the guard
		/// battle that a new player starts with.
		/// </summary>
		public void ChangeUIBack(bool isGuardFinished)
		{
			Page top = GetTopPage();
			if (top == null)
			{
				ShowUI();
				return;
			}
			top.gameObject.SetActive(true);
			top.DoReopen();
			if (isGuardFinished && top is BattleBeforeCtrl)
			{
				((BattleBeforeCtrl)top).Fight();
			}
		}

		/// <summary>
		/// The object of the equipment page kept, or null.
		/// </summary>
		public GameObject m_pEnchantPage
		{
			get
			{
				Page page = pages.Find(p => p is EnchantPage);
				return page == null ? null : page.gameObject;
			}
		}

		/// <summary>
		/// The top bar and the guide sliders that the scene gives the manager; a page may hide them while open.
		/// </summary>
		public PubTopUI m_pBarTop;

		public PubRightUI m_pGuideSlidersTop;
	}
}
