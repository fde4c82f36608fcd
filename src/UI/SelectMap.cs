using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;
using Com.Game.Module.Widget;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// Map page of the copies; the "type" option names the chapter type it shows.
	/// </summary>
	public class SelectMap : Page
	{
		/// <summary>
		/// The chapters, a cell each, centred one at a time.
		/// </summary>
		public CenterView centerView;

		/// <summary>
		/// The cell of a copy (UI/Cell/CopyItem).
		/// </summary>
		public GameObject copyPrefab;

		/// <summary>
		/// The map of the normal chapters.
		/// </summary>
		public static string GetOptionDefault()
		{
			return "type=" + (int)DictClassEnum.NormalCopy;
		}

		protected override void DoOpen()
		{
			centerView.onDragFinish = OnChapterCentered;
			ShowChapters();
		}

		/// <summary>
		/// Each chapter of the map's type in its cell, in order: its name, and a cell for each of its
		/// copies (Dict_Copy's icon and name) named by the copy's id, which leads to its pre-battle page.
		/// </summary>
		private void ShowChapters()
		{
			int index = 0;
			foreach (ChapterData chapter in ChapterData.GetChapterDataByType((DictClassEnum)int.Parse(optionParams["type"])))
			{
				GameObject cell = centerView.grid.GetChild(index++);
				if (cell == null)
				{
					return;
				}
				cell.transform.Find("Name").GetComponent<UILabel>().text = chapter.chapterName;
				UIGrid copies = cell.transform.Find("Copies").GetComponent<UIGrid>();
				foreach (CopyData data in chapter.chapters)
				{
					DictCopy copy = Com.Cyvenex.H1.Dao.DictCopyDao.GetModel(data.ID);
					GameObject go = Instantiate(copyPrefab) as GameObject;
					go.name = data.ID.ToString();
					copies.AddChild(go.transform);
					go.GetComponent<CopyItem>().Init(copy.IconName, copy.CopyName);
					UIEventListener.Get(go).onClick = ToBattleBefore;
				}
				copies.Reposition();
			}
		}

		/// <summary>
		/// A copy of an open chapter, open itself, leads to its pre-battle page.
		/// </summary>
		public void ToBattleBefore(GameObject go)
		{
			CopyData data = StaticData.CopyDatas[int.Parse(go.name)];
			if (!data.Chapter.ChapterLock)
			{
				BoxManager.CreateMsgBox(LanguageTools.GetText(2075));
			}
			else if (!data.Enabled)
			{
				BoxManager.CreateMsgBox(LanguageTools.GetText(2026));
			}
			else
			{
				PageManager.GetInstance().OpenPage("BattleBefore", "copy=" + data.ID);
			}
		}

		/// <summary>
		/// The map comes back to the chapter it showed when it was covered.
		/// </summary>
		public override void DoReopen()
		{
			if (optionParams.ContainsKey("chapter"))
			{
				centerView.CenterNow(int.Parse(optionParams["chapter"]));
			}
		}

		private void OnChapterCentered(int index)
		{
			optionParams["chapter"] = "" + index;
		}

		/// <summary>
		/// A drag over the map, handed over on release, turns it by one chapter: dragged left, to the
		/// next; dragged right, to the previous.
		/// </summary>
		public void DragOver(Vector3 drag)
		{
			centerView.Center(drag);
		}
	}
}
