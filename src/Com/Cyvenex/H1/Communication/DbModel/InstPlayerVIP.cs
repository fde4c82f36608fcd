using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerVIP as the server sends it; ProtoToModel.toInstPlayerVIP copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerVIP
	{
		[ProtoMember(1)] public int PVId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int VLId { get; set; }
		[ProtoMember(4)] public int VCurrExp { get; set; }
	}
}
