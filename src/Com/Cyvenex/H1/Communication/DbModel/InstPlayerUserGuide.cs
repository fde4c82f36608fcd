using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerUserGuide as the server sends it; ProtoToModel.toInstPlayerUserGuide copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerUserGuide
	{
		[ProtoMember(1)] public int PUGId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int ActionId { get; set; }
		[ProtoMember(4)] public int ActionFlag { get; set; }
		[ProtoMember(5)] public int LevelId { get; set; }
		[ProtoMember(6)] public int LevelFlag { get; set; }
	}
}
