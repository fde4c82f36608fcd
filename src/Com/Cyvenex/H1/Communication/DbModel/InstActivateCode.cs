using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstActivateCode as the server sends it; ProtoToModel.toInstActivateCode copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstActivateCode
	{
		[ProtoMember(1)] public int ACId { get; set; }
		[ProtoMember(2)] public int ACTId { get; set; }
		[ProtoMember(3)] public string Code { get; set; }
		[ProtoMember(4)] public bool IsUsed { get; set; }
		[ProtoMember(5)] public long UsedPId { get; set; }
		[ProtoMember(6)] public long UsedTime { get; set; }
	}
}
