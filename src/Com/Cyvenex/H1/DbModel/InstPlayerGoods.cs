/*
 * Stores StackNum and LastGetTime for one GoodsId and PId, plus GTId. StackNum is a plain int with
 * no floor, so a caller can set it below zero.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerGoods
	{
		private int _PGId;
		public int PGId { get { return _PGId; } set { _PGId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _StackNum;
		public int StackNum { get { return _StackNum; } set { _StackNum = value; } }
		private long _LastGetTime;
		public long LastGetTime { get { return _LastGetTime; } set { _LastGetTime = value; } }
		private int _GTId;
		public int GTId { get { return _GTId; } set { _GTId = value; } }
	}
}
