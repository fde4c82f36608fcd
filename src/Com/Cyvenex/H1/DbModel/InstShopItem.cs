/*
 * Holds one row for a PId and SId with GoodsId, GoodsNum and an IsSelled flag that starts false.
 * Setting IsSelled does not change GoodsNum or any other field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstShopItem
	{
		private int _SIId;
		public int SIId { get { return _SIId; } set { _SIId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _SId;
		public int SId { get { return _SId; } set { _SId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _GoodsNum;
		public int GoodsNum { get { return _GoodsNum; } set { _GoodsNum = value; } }
		private bool _IsSelled;
		public bool IsSelled { get { return _IsSelled; } set { _IsSelled = value; } }
	}
}
