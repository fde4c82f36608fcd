/*
 * Plain data holder for a wallpaper entry: integer AWId, AWName and AWUrl strings, and an integer
 * LeftOrRight, each a property over a private field with no checks in its setter.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ActivityWallpaper
	{
		private int _AWId;
		public int AWId { get { return _AWId; } set { _AWId = value; } }
		private string _AWName;
		public string AWName { get { return _AWName; } set { _AWName = value; } }
		private string _AWUrl;
		public string AWUrl { get { return _AWUrl; } set { _AWUrl = value; } }
		private int _LeftOrRight;
		public int LeftOrRight { get { return _LeftOrRight; } set { _LeftOrRight = value; } }
	}
}
