using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerMailState as the server sends it; ProtoToModel.toInstPlayerMailState copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerMailState
	{
		[ProtoMember(1)] public int PMSId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int PMId { get; set; }
		[ProtoMember(4)] public string GetState { get; set; }
		[ProtoMember(5)] public string ReadState { get; set; }
		[ProtoMember(6)] public string DelState { get; set; }
	}
}
