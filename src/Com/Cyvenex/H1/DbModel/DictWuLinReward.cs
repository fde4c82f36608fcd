/*
 * Holds a Min/Max int range under WRRId with a ClassId/ObjId/PropId triple and an int ValNum.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictWuLinReward
	{
		private int _WRRId;
		public int WRRId { get { return _WRRId; } set { _WRRId = value; } }
		/// <summary>
		/// Min and Max follow the same unchecked shape as DictWuLinRankInfo; for a value of 7, code
		/// must decide itself whether an entry with Min 7 and Max 7 matches.
		/// </summary>
		private int _Min;
		public int Min { get { return _Min; } set { _Min = value; } }
		private int _Max;
		public int Max { get { return _Max; } set { _Max = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		private int _ValNum;
		public int ValNum { get { return _ValNum; } set { _ValNum = value; } }
	}
}
