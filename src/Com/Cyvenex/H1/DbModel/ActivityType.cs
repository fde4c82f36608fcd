/*
 * Plain data holder for one activity type: an integer ATId plus ATName and StaticName strings,
 * each a property over a private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ActivityType
	{
		private int _ATId;
		public int ATId { get { return _ATId; } set { _ATId = value; } }
		private string _ATName;
		public string ATName { get { return _ATName; } set { _ATName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
