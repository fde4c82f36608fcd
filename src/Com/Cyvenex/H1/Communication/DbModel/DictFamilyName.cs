using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictFamilyName as the server sends it; ProtoToModel.toDictFamilyName copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictFamilyName
	{
		[ProtoMember(1)] public int Id { get; set; }
		[ProtoMember(2)] public string FamilyName { get; set; }
	}
}
