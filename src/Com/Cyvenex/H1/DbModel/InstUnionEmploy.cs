/*
 * Holds one row with two long ids, PId and EmployPId, plus UId, UHId and EmployTime. No check here
 * requires the two ids to differ.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstUnionEmploy
	{
		private int _UEId;
		public int UEId { get { return _UEId; } set { _UEId = value; } }
		private int _UHId;
		public int UHId { get { return _UHId; } set { _UHId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private long _UId;
		public long UId { get { return _UId; } set { _UId = value; } }
		private long _EmployPId;
		public long EmployPId { get { return _EmployPId; } set { _EmployPId = value; } }
		private long _EmployTime;
		public long EmployTime { get { return _EmployTime; } set { _EmployTime = value; } }
	}
}
