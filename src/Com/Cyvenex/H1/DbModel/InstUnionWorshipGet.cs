/*
 * Holds one row of five numeric values, UWGId, PId, WPId, WorShipTime and WorshipType, each stored
 * in a private field behind a get/set property that does no checking.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstUnionWorshipGet
	{
		private int _UWGId;
		public int UWGId { get { return _UWGId; } set { _UWGId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _WPId;
		public int WPId { get { return _WPId; } set { _WPId = value; } }
		private long _WorShipTime;
		public long WorShipTime { get { return _WorShipTime; } set { _WorShipTime = value; } }
		private int _WorshipType;
		public int WorshipType { get { return _WorshipType; } set { _WorshipType = value; } }
	}
}
