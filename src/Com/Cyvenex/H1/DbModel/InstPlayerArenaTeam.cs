/*
 * Pairs a long PId with one int HeroId under the key PTId, so each row holds a single hero.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerArenaTeam
	{
		private int _PTId;
		public int PTId { get { return _PTId; } set { _PTId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
	}
}
