/*
 * Ties a CEId and an HSId under a CESId key to a SkillLev that is int?, so it may be null, which
 * is its value until set.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyEnemySkillLevel
	{
		private int _CESId;
		public int CESId { get { return _CESId; } set { _CESId = value; } }
		private int _CEId;
		public int CEId { get { return _CEId; } set { _CEId = value; } }
		private int _HSId;
		public int HSId { get { return _HSId; } set { _HSId = value; } }
		private int? _SkillLev;
		public int? SkillLev { get { return _SkillLev; } set { _SkillLev = value; } }
	}
}
