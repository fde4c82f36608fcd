/*
 * Stores a PCId with a PCName and a StaticName; DictHeroSkillProjectile carries a field with the
 * same PCId name.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictProjectileCollide
	{
		private int _PCId;
		public int PCId { get { return _PCId; } set { _PCId = value; } }
		private string _PCName;
		public string PCName { get { return _PCName; } set { _PCName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
