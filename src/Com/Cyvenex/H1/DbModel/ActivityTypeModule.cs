/*
 * Plain data holder with three integer ids, ATMId, MId and ATId, each a property backed by its own
 * field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class ActivityTypeModule
	{
		private int _ATMId;
		public int ATMId { get { return _ATMId; } set { _ATMId = value; } }
		private int _MId;
		public int MId { get { return _MId; } set { _MId = value; } }
		private int _ATId;
		public int ATId { get { return _ATId; } set { _ATId = value; } }
	}
}
