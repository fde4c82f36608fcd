/*
 * Holds ACTId, PlatformId, a CodeName, a CodeNum and a StartTime/EndTime pair of longs.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstActivateCodeType
	{
		private int _ACTId;
		public int ACTId { get { return _ACTId; } set { _ACTId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private string _CodeName;
		public string CodeName { get { return _CodeName; } set { _CodeName = value; } }
		private int _CodeNum;
		public int CodeNum { get { return _CodeNum; } set { _CodeNum = value; } }
		/// <summary>
		/// StartTime and EndTime are raw longs with no unit or order enforced, and CodeNum is not
		/// tied to how many InstActivateCode entries exist.
		/// </summary>
		private long _StartTime;
		public long StartTime { get { return _StartTime; } set { _StartTime = value; } }
		private long _EndTime;
		public long EndTime { get { return _EndTime; } set { _EndTime = value; } }
	}
}
