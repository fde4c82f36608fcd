/*
 * Carries one platform row decoded from server protobuf data; each property is bound to a fixed
 * field tag, so decoding matches by tag, never by name or declaration order.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ConfigPlatform as the server sends it; ProtoToModel.toConfigPlatform copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ConfigPlatform
	{
		[ProtoMember(1)] public int PlatformId { get; set; }
		[ProtoMember(2)] public int CSId { get; set; }
		[ProtoMember(3)] public string PlatformName { get; set; }
		[ProtoMember(4)] public int ChannelId { get; set; }
		[ProtoMember(5)] public string ConfigInfo { get; set; }
		[ProtoMember(6)] public int BeanId { get; set; }
		[ProtoMember(7)] public string StaticName { get; set; }
		[ProtoMember(8)] public int BundleId { get; set; }
		[ProtoMember(9)] public string FolderName { get; set; }
		/// <summary>
		/// Tags 10 and 11 are strings; absent from a message, they stay null.
		/// </summary>
		[ProtoMember(10)] public string SecretKey { get; set; }
		[ProtoMember(11)] public string SecretKeyPWD { get; set; }
	}
}
