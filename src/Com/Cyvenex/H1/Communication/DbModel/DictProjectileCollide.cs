using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictProjectileCollide as the server sends it; ProtoToModel.toDictProjectileCollide copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictProjectileCollide
	{
		[ProtoMember(1)] public int PCId { get; set; }
		[ProtoMember(2)] public string PCName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
