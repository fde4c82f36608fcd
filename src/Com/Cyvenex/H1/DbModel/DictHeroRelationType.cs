/*
 * Holds an HRTID with a RelationName, a HeroId and a DescStr string; both strings stay null until
 * assigned.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroRelationType
	{
		private int _HRTID;
		public int HRTID { get { return _HRTID; } set { _HRTID = value; } }
		private string _RelationName;
		public string RelationName { get { return _RelationName; } set { _RelationName = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private string _DescStr;
		public string DescStr { get { return _DescStr; } set { _DescStr = value; } }
	}
}
