/*
 * Pairs a CId with a GoodsId and an int GoodsNum count under a DCJId key, all stored exactly as
 * assigned.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyJump
	{
		private int _DCJId;
		public int DCJId { get { return _DCJId; } set { _DCJId = value; } }
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _GoodsNum;
		public int GoodsNum { get { return _GoodsNum; } set { _GoodsNum = value; } }
	}
}
