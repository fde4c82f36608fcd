using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictProjectileTrajectory as the server sends it; ProtoToModel.toDictProjectileTrajectory copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictProjectileTrajectory
	{
		[ProtoMember(1)] public int PTId { get; set; }
		[ProtoMember(2)] public string PTName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
