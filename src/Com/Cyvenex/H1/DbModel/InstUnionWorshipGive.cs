/*
 * Holds six numeric values in private fields behind plain get/set properties. Compared with
 * InstUnionWorshipGet it adds CurTimes and names its key UWId, while PId, WPId, WorShipTime and
 * WorshipType match in name and type.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstUnionWorshipGive
	{
		private int _UWId;
		public int UWId { get { return _UWId; } set { _UWId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _WPId;
		public int WPId { get { return _WPId; } set { _WPId = value; } }
		private int _CurTimes;
		public int CurTimes { get { return _CurTimes; } set { _CurTimes = value; } }
		private long _WorShipTime;
		public long WorShipTime { get { return _WorShipTime; } set { _WorShipTime = value; } }
		private int _WorshipType;
		public int WorshipType { get { return _WorshipType; } set { _WorshipType = value; } }
	}
}
