/*
 * Describes one cost row tied to a BTId. It uses the ClassId, ObjId, PropId, ValNum and ValType
 * set that recurs in several rows here, and adds ValMaxNum.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBoxCost
	{
		private int _BCId;
		public int BCId { get { return _BCId; } set { _BCId = value; } }
		private int _BTId;
		public int BTId { get { return _BTId; } set { _BTId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		/// <summary>
		/// ValNum and ValMaxNum are independent doubles, and nothing here keeps one below the
		/// other.
		/// </summary>
		private double _ValMaxNum;
		public double ValMaxNum { get { return _ValMaxNum; } set { _ValMaxNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
