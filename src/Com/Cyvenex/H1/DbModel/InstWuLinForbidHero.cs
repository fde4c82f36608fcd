/*
 * Holds five values as get/set properties over private fields: the long AttPid and DefPid, the int
 * IWFId and Round, and HeroInfo, a string that starts as null.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWuLinForbidHero
	{
		private int _IWFId;
		public int IWFId { get { return _IWFId; } set { _IWFId = value; } }
		private long _AttPid;
		public long AttPid { get { return _AttPid; } set { _AttPid = value; } }
		private long _DefPid;
		public long DefPid { get { return _DefPid; } set { _DefPid = value; } }
		private int _Round;
		public int Round { get { return _Round; } set { _Round = value; } }
		private string _HeroInfo;
		public string HeroInfo { get { return _HeroInfo; } set { _HeroInfo = value; } }
	}
}
