/*
 * Holds one projectile definition row read by protobuf-net, which binds each property to the
 * server's field by number.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillProjectile as the server sends it; ProtoToModel.toDictHeroSkillProjectile copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillProjectile
	{
		[ProtoMember(1)] public int HSPId { get; set; }
		[ProtoMember(2)] public double Speed { get; set; }
		[ProtoMember(3)] public double CollideRadius { get; set; }
		[ProtoMember(4)] public int CollideNum { get; set; }
		/// <summary>
		/// Nullable, so an absent default X or Y reads null; TargetX and TargetY are plain doubles
		/// and read 0.0 when absent.
		/// </summary>
		[ProtoMember(5)] public double? ProjectileDefaultX { get; set; }
		[ProtoMember(6)] public double? ProjectileDefaultY { get; set; }
		[ProtoMember(7)] public double TargetX { get; set; }
		[ProtoMember(8)] public double TargetY { get; set; }
		[ProtoMember(9)] public int PTId { get; set; }
		[ProtoMember(10)] public int PCId { get; set; }
		[ProtoMember(11)] public int HSRId { get; set; }
		[ProtoMember(12)] public double CollideExportAddition { get; set; }
	}
}
