/*
 * Holds one skill buff definition row read by protobuf-net; its eleven properties are matched to
 * incoming fields by field number, so tags 1 to 11 must stay as the server numbers them.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// DictHeroSkillBuff as the server sends it; ProtoToModel.toDictHeroSkillBuff copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class DictHeroSkillBuff
	{
		[ProtoMember(1)] public int HSBId { get; set; }
		[ProtoMember(2)] public int HSId { get; set; }
		[ProtoMember(3)] public int BCId { get; set; }
		[ProtoMember(4)] public int BALId { get; set; }
		[ProtoMember(5)] public double DefaultBuffTime { get; set; }
		[ProtoMember(6)] public double GrowUpBuffTime { get; set; }
		[ProtoMember(7)] public double TickTime { get; set; }
		[ProtoMember(8)] public int MaxTickNum { get; set; }
		[ProtoMember(9)] public int HSRId { get; set; }
		[ProtoMember(10)] public int STId { get; set; }
		/// <summary>
		/// Null when the message omits it.
		/// </summary>
		[ProtoMember(11)] public string BuffAnimation { get; set; }
	}
}
