/*
 * Stores an int InfluenceNum for one GoodsId and PId. The number is kept as set, with no bounds,
 * and starts at 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerItemDropInfluence
	{
		private int _PIDIId;
		public int PIDIId { get { return _PIDIId; } set { _PIDIId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private int _InfluenceNum;
		public int InfluenceNum { get { return _InfluenceNum; } set { _InfluenceNum = value; } }
	}
}
