/*
 * Links a GoodsId to a NeedGoodsId with an int NeedNum under a GCRId key, and each instance holds
 * exactly one such pair.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictGoodsCompoundRule
	{
		private int _GCRId;
		public int GCRId { get { return _GCRId; } set { _GCRId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _NeedGoodsId;
		public int NeedGoodsId { get { return _NeedGoodsId; } set { _NeedGoodsId = value; } }
		private int _NeedNum;
		public int NeedNum { get { return _NeedNum; } set { _NeedNum = value; } }
	}
}
