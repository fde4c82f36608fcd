using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictBuffAnimationLocation as the server sends it; ProtoToModel.toDictBuffAnimationLocation copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictBuffAnimationLocation
	{
		[ProtoMember(1)] public int BALId { get; set; }
		[ProtoMember(2)] public string BALName { get; set; }
		[ProtoMember(3)] public string StaticName { get; set; }
	}
}
