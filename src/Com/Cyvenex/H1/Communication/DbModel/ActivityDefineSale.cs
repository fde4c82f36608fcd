using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// ActivityDefineSale as the server sends it; ProtoToModel.toActivityDefineSale copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class ActivityDefineSale
	{
		[ProtoMember(1)] public int ADSId { get; set; }
		[ProtoMember(2)] public int ADId { get; set; }
		[ProtoMember(3)] public int SaleNum { get; set; }
	}
}
