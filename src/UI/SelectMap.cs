using Com.Cyvenex.H1.DictEnum;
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
		/// The map of the normal chapters.
		/// </summary>
		public static string GetOptionDefault()
		{
			return "type=" + (int)DictClassEnum.NormalCopy;
		}

		protected override void DoOpen()
		{
			centerView.onDragFinish = OnChapterCentered;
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
