/*
 * Stores one row for a UId with a nullable PId, URId and JoinTime, two nullable contribution
 * fields, and a non-nullable LeaveTime that starts at 0. The accessors do no checks.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstUnionPlayer
	{
		private int _UPId;
		public int UPId { get { return _UPId; } set { _UPId = value; } }
		private long? _PId;
		public long? PId { get { return _PId; } set { _PId = value; } }
		private long _UId;
		public long UId { get { return _UId; } set { _UId = value; } }
		private int? _URId;
		public int? URId { get { return _URId; } set { _URId = value; } }
		private long? _JoinTime;
		public long? JoinTime { get { return _JoinTime; } set { _JoinTime = value; } }
		private long _LeaveTime;
		public long LeaveTime { get { return _LeaveTime; } set { _LeaveTime = value; } }
		/// <summary>
		/// unionContribution is long? here while InstUnion.unionContribution is int?, so moving a
		/// value between them needs an explicit cast.
		/// </summary>
		private long? _unionContribution;
		public long? unionContribution { get { return _unionContribution; } set { _unionContribution = value; } }
		private long? _personalContribution;
		public long? personalContribution { get { return _personalContribution; } set { _personalContribution = value; } }
	}
}
