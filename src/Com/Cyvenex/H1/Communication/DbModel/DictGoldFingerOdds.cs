using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictGoldFingerOdds as the server sends it; ProtoToModel.toDictGoldFingerOdds copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictGoldFingerOdds
	{
		[ProtoMember(1)] public int GFOId { get; set; }
		[ProtoMember(2)] public int MinMolecule { get; set; }
		[ProtoMember(3)] public int MaxMolecule { get; set; }
		[ProtoMember(4)] public double Multiple { get; set; }
	}
}
