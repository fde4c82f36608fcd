/*
 * Attaches a GoodsDesc string to a GoodsId and an EQLId under a GDId key, with both ids stored as
 * plain ints.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictGoodsDesc
	{
		private int _GDId;
		public int GDId { get { return _GDId; } set { _GDId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _EQLId;
		public int EQLId { get { return _EQLId; } set { _EQLId = value; } }
		private string _GoodsDesc;
		public string GoodsDesc { get { return _GoodsDesc; } set { _GoodsDesc = value; } }
	}
}
