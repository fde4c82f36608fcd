/*
 * Holds one projectile record with speed, collision radius and count, start and target
 * coordinates, an HSRId, and PTId and PCId ints named like the keys of DictProjectileTrajectory
 * and DictProjectileCollide. Every member is a plain wrapper with no logic.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillProjectile
	{
		private int _HSPId;
		public int HSPId { get { return _HSPId; } set { _HSPId = value; } }
		private double _Speed;
		public double Speed { get { return _Speed; } set { _Speed = value; } }
		private double _CollideRadius;
		public double CollideRadius { get { return _CollideRadius; } set { _CollideRadius = value; } }
		private int _CollideNum;
		public int CollideNum { get { return _CollideNum; } set { _CollideNum = value; } }
		/// <summary>
		/// Only the default start coordinates are nullable. TargetX and TargetY are plain doubles
		/// that read 0 when unset, so an unset target cannot be told apart from one at 0.
		/// </summary>
		private double? _ProjectileDefaultX;
		public double? ProjectileDefaultX { get { return _ProjectileDefaultX; } set { _ProjectileDefaultX = value; } }
		private double? _ProjectileDefaultY;
		public double? ProjectileDefaultY { get { return _ProjectileDefaultY; } set { _ProjectileDefaultY = value; } }
		private double _TargetX;
		public double TargetX { get { return _TargetX; } set { _TargetX = value; } }
		private double _TargetY;
		public double TargetY { get { return _TargetY; } set { _TargetY = value; } }
		private int _PTId;
		public int PTId { get { return _PTId; } set { _PTId = value; } }
		private int _PCId;
		public int PCId { get { return _PCId; } set { _PCId = value; } }
		private int _HSRId;
		public int HSRId { get { return _HSRId; } set { _HSRId = value; } }
		private double _CollideExportAddition;
		public double CollideExportAddition { get { return _CollideExportAddition; } set { _CollideExportAddition = value; } }
	}
}
