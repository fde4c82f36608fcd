/*
 * Stores a PId's ApplyTime and an int ApplyFlag against a long UId. The flag's values are not
 * defined here, and it starts at 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstUnionApply
	{
		private int _UAId;
		public int UAId { get { return _UAId; } set { _UAId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private long _UId;
		public long UId { get { return _UId; } set { _UId = value; } }
		private long _ApplyTime;
		public long ApplyTime { get { return _ApplyTime; } set { _ApplyTime = value; } }
		private int _ApplyFlag;
		public int ApplyFlag { get { return _ApplyFlag; } set { _ApplyFlag = value; } }
	}
}
