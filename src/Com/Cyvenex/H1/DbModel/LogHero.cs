/*
 * Holds six values as get/set properties over private fields. ValNum is a double, so it holds
 * fractions as well as whole counts, and DoTime is a long.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class LogHero
	{
		private int _Id;
		public int Id { get { return _Id; } set { _Id = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _DoWayId;
		public int DoWayId { get { return _DoWayId; } set { _DoWayId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private long _DoTime;
		public long DoTime { get { return _DoTime; } set { _DoTime = value; } }
	}
}
