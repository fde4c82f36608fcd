/*
 * Holds one copy row decoded by protobuf-net, matching each of its fifteen properties to a wire
 * field by tag.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// DictCopy as the server sends it; ProtoToModel.toDictCopy copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictCopy
	{
		[ProtoMember(1)] public int CId { get; set; }
		[ProtoMember(2)] public string CopyName { get; set; }
		[ProtoMember(3)] public int BCId { get; set; }
		[ProtoMember(4)] public int CostPower { get; set; }
		[ProtoMember(5)] public int AddPExp { get; set; }
		[ProtoMember(6)] public double AddHexp { get; set; }
		[ProtoMember(7)] public string CopyDesc { get; set; }
		[ProtoMember(8)] public int BattleLimit { get; set; }
		[ProtoMember(9)] public int OrderId { get; set; }
		[ProtoMember(10)] public int DropMoney { get; set; }
		[ProtoMember(11)] public double PosX { get; set; }
		[ProtoMember(12)] public double PosY { get; set; }
		[ProtoMember(13)] public string IconName { get; set; }
		[ProtoMember(14)] public double AttackerChangeNum { get; set; }
		/// <summary>
		/// Tags 1 to 15 each fit a one-byte key, tag times 8 plus wire type: this double at tag 15
		/// gives 15*8+1 = 121; tag 16 or above needs two bytes.
		/// </summary>
		[ProtoMember(15)] public double DefenderChangeNum { get; set; }
	}
}
