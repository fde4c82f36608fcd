/*
 * Carries one row keyed by a long UId. It holds name and notice text, UAId, LimitLev, CreateTime
 * and CurUnionNum, plus four nullable ints. The accessors store values unchanged.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstUnion
	{
		private long _UId;
		public long UId { get { return _UId; } set { _UId = value; } }
		private string _UnionName;
		public string UnionName { get { return _UnionName; } set { _UnionName = value; } }
		private string _UnionNotice;
		public string UnionNotice { get { return _UnionNotice; } set { _UnionNotice = value; } }
		private int? _UnionIcon;
		public int? UnionIcon { get { return _UnionIcon; } set { _UnionIcon = value; } }
		private int _UAId;
		public int UAId { get { return _UAId; } set { _UAId = value; } }
		private int _LimitLev;
		public int LimitLev { get { return _LimitLev; } set { _LimitLev = value; } }
		private long _CreateTime;
		public long CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
		private int _CurUnionNum;
		public int CurUnionNum { get { return _CurUnionNum; } set { _CurUnionNum = value; } }
		/// <summary>
		/// UnionIcon, unionLevel, unionContribution and isControl are int? and start null, so read
		/// them with ?? or HasValue. InstUnionPlayer.unionContribution is long?, so copying it here
		/// needs an explicit cast.
		/// </summary>
		private int? _unionLevel;
		public int? unionLevel { get { return _unionLevel; } set { _unionLevel = value; } }
		private int? _unionContribution;
		public int? unionContribution { get { return _unionContribution; } set { _unionContribution = value; } }
		private int? _isControl;
		public int? isControl { get { return _isControl; } set { _isControl = value; } }
	}
}
