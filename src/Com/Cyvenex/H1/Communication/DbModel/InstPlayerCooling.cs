using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerCooling as the server sends it; ProtoToModel.toInstPlayerCooling copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerCooling
	{
		[ProtoMember(1)] public int PCId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int MCId { get; set; }
		[ProtoMember(4)] public long StartTime { get; set; }
		[ProtoMember(5)] public long EndTime { get; set; }
	}
}
