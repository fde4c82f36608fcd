/*
 * Holds seven values as get/set properties over private fields: the int Id, DoWayId, GTId and
 * GoodsId, the long PId and DoTime, and ValNum as a double, all starting at 0.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class LogPlayerThing
	{
		private int _Id;
		public int Id { get { return _Id; } set { _Id = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _DoWayId;
		public int DoWayId { get { return _DoWayId; } set { _DoWayId = value; } }
		private int _GTId;
		public int GTId { get { return _GTId; } set { _GTId = value; } }
		private int _GoodsId;
		public int GoodsId { get { return _GoodsId; } set { _GoodsId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private long _DoTime;
		public long DoTime { get { return _DoTime; } set { _DoTime = value; } }
	}
}
