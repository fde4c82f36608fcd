/*
 * Holds an int FightPower for a StarId and LevelId pair under HSLFId; all three are nullable, so a
 * record may lack any of them.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroStarLevelFightPower
	{
		private int _HSLFId;
		public int HSLFId { get { return _HSLFId; } set { _HSLFId = value; } }
		private int? _StarId;
		public int? StarId { get { return _StarId; } set { _StarId = value; } }
		private int? _LevelId;
		public int? LevelId { get { return _LevelId; } set { _LevelId = value; } }
		private int? _FightPower;
		public int? FightPower { get { return _FightPower; } set { _FightPower = value; } }
	}
}
