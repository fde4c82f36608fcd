using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigActivityMailAccessory as the server sends it; ProtoToModel.toConfigActivityMailAccessory copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigActivityMailAccessory
	{
		[ProtoMember(1)] public int AMAId { get; set; }
		[ProtoMember(2)] public int AMId { get; set; }
		[ProtoMember(3)] public int ClassId { get; set; }
		[ProtoMember(4)] public int PropId { get; set; }
		[ProtoMember(5)] public int ObjId { get; set; }
		[ProtoMember(6)] public double ValNum { get; set; }
	}
}
