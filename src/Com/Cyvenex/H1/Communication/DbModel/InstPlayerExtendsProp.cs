using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstPlayerExtendsProp as the server sends it; ProtoToModel.toInstPlayerExtendsProp copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstPlayerExtendsProp
	{
		[ProtoMember(1)] public int PEPId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public int PropId { get; set; }
		[ProtoMember(4)] public int Times { get; set; }
		[ProtoMember(5)] public long Time { get; set; }
		[ProtoMember(6)] public int? State { get; set; }
		[ProtoMember(7)] public string isFirstPay { get; set; }
	}
}
