/*
 * Pairs SRRId and Sid with a GoodsTypeId and an IsMust flag, using pass-through properties.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictShopGoodsRule
	{
		private int _SRRId;
		public int SRRId { get { return _SRRId; } set { _SRRId = value; } }
		private int _Sid;
		public int Sid { get { return _Sid; } set { _Sid = value; } }
		private int _GoodsTypeId;
		public int GoodsTypeId { get { return _GoodsTypeId; } set { _GoodsTypeId = value; } }
		/// <summary>
		/// IsMust reads false on a new instance until it is assigned.
		/// </summary>
		private bool _IsMust;
		public bool IsMust { get { return _IsMust; } set { _IsMust = value; } }
	}
}
