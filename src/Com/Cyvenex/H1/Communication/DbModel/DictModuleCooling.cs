using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictModuleCooling as the server sends it; ProtoToModel.toDictModuleCooling copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictModuleCooling
	{
		[ProtoMember(1)] public int MCId { get; set; }
		[ProtoMember(2)] public string Name { get; set; }
		[ProtoMember(3)] public int Time { get; set; }
		[ProtoMember(4)] public int KillTimeCostRuby { get; set; }
		[ProtoMember(5)] public string StaticName { get; set; }
	}
}
