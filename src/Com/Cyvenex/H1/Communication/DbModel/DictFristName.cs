using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictFristName as the server sends it; ProtoToModel.toDictFristName copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictFristName
	{
		[ProtoMember(1)] public int Id { get; set; }
		[ProtoMember(2)] public string FristName { get; set; }
		[ProtoMember(3)] public int Sex { get; set; }
	}
}
