using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// PlatformWeChatActivateCode as the server sends it; ProtoToModel.toPlatformWeChatActivateCode copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class PlatformWeChatActivateCode
	{
		[ProtoMember(1)] public int WACId { get; set; }
		[ProtoMember(2)] public string OpenId { get; set; }
	}
}
