using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineRechargeDouble as the server sends it; ProtoToModel.toActivityDefineRechargeDouble copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineRechargeDouble
	{
		[ProtoMember(1)] public int ADRDId { get; set; }
		[ProtoMember(2)] public int ADId { get; set; }
		[ProtoMember(3)] public int RTId { get; set; }
		[ProtoMember(4)] public int DoubleNum { get; set; }
		[ProtoMember(5)] public bool IsContainFirst { get; set; }
	}
}
