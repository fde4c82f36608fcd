/*
 * Holds one mutable row of values keyed by MDPId with PMId, MNum, PId, AlreadyProduct and
 * DefendTime. Each property just reads or writes its private field, so nothing is checked or
 * derived here.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstMineralDefenderPlayer
	{
		private int _MDPId;
		public int MDPId { get { return _MDPId; } set { _MDPId = value; } }
		private int _PMId;
		public int PMId { get { return _PMId; } set { _PMId = value; } }
		private int _MNum;
		public int MNum { get { return _MNum; } set { _MNum = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _AlreadyProduct;
		public int AlreadyProduct { get { return _AlreadyProduct; } set { _AlreadyProduct = value; } }
		private long _DefendTime;
		public long DefendTime { get { return _DefendTime; } set { _DefendTime = value; } }
	}
}
