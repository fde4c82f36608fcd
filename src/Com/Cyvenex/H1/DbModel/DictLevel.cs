/*
 * Carries a LevelId record with LevelNum, LevelExp and NeedPlayerLevel ints and a nullable
 * GrowSkillCostGold, which stays null rather than 0 when no value was set.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictLevel
	{
		private int _LevelId;
		public int LevelId { get { return _LevelId; } set { _LevelId = value; } }
		private int _LevelNum;
		public int LevelNum { get { return _LevelNum; } set { _LevelNum = value; } }
		private int _LevelExp;
		public int LevelExp { get { return _LevelExp; } set { _LevelExp = value; } }
		private int _NeedPlayerLevel;
		public int NeedPlayerLevel { get { return _NeedPlayerLevel; } set { _NeedPlayerLevel = value; } }
		private int? _GrowSkillCostGold;
		public int? GrowSkillCostGold { get { return _GrowSkillCostGold; } set { _GrowSkillCostGold = value; } }
	}
}
