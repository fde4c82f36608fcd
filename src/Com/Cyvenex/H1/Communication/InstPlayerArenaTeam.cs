using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// InstPlayerArenaTeam as the server sends it; ProtoToModel.toInstPlayerArenaTeam copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerArenaTeam
	{
		[ProtoMember(1)] public int PTId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int HeroId { get; set; }
	}
}
