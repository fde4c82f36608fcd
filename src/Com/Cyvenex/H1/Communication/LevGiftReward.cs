using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// One reward of a gift: classId 0 a currency (propId 1 gold, 2 ruby), classId 2 a goods item (objId).
	/// </summary>
	[ProtoContract]
	public class LevGiftReward
	{
		[ProtoMember(1)] public int classId { get; set; }
		[ProtoMember(2)] public int propId { get; set; }
		[ProtoMember(3)] public int objId { get; set; }
		[ProtoMember(4)] public int valNum { get; set; }
		[ProtoMember(5)] public string descName { get; set; }
	}
}
