/*
 * Stores a PTId with a PTName and a StaticName; DictHeroSkillProjectile carries a field with the
 * same PTId name.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictProjectileTrajectory
	{
		private int _PTId;
		public int PTId { get { return _PTId; } set { _PTId = value; } }
		private string _PTName;
		public string PTName { get { return _PTName; } set { _PTName = value; } }
		private string _StaticName;
		public string StaticName { get { return _StaticName; } set { _StaticName = value; } }
	}
}
