/*
 * Holds IHSId, a long PId, and HeroId, HSId and HSLevel ints; HSLevel has no bounds, so values
 * below 1 are stored as given.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstHeroSkill
	{
		private int _IHSId;
		public int IHSId { get { return _IHSId; } set { _IHSId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _HSId;
		public int HSId { get { return _HSId; } set { _HSId = value; } }
		private int _HSLevel;
		public int HSLevel { get { return _HSLevel; } set { _HSLevel = value; } }
	}
}
