/*
 * Ties a WTId and a date split into Year, Month and Day ints to a ClassId/PropId/ObjId triple and
 * an OrderId.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictWorldBossWeakDrop
	{
		private int _WWDId;
		public int WWDId { get { return _WWDId; } set { _WWDId = value; } }
		private int _WTId;
		public int WTId { get { return _WTId; } set { _WTId = value; } }
		/// <summary>
		/// As in DictWorldBossLev, the three date parts are not validated together.
		/// </summary>
		private int _Year;
		public int Year { get { return _Year; } set { _Year = value; } }
		private int _Month;
		public int Month { get { return _Month; } set { _Month = value; } }
		private int _Day;
		public int Day { get { return _Day; } set { _Day = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		/// <summary>
		/// OrderId shares its name and int type with DictWorldBossWeakDropRate.OrderId; no link is
		/// held or checked here.
		/// </summary>
		private int _OrderId;
		public int OrderId { get { return _OrderId; } set { _OrderId = value; } }
	}
}
