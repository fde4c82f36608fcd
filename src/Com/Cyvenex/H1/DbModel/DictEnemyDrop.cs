/*
 * Ties a GoodsId to a HeroId, HSId and HQId under an EDId key, with a double Rate, and has no
 * IsShow flag, unlike DictCopyDrop.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictEnemyDrop
	{
		private int _EDId;
		public int EDId { get { return _EDId; } set { _EDId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _HSId;
		public int HSId { get { return _HSId; } set { _HSId = value; } }
		private int _HQId;
		public int HQId { get { return _HQId; } set { _HQId = value; } }
		private double _Rate;
		public double Rate { get { return _Rate; } set { _Rate = value; } }
	}
}
