using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10134 (PacketProto.Code.LEAVE_MINERAL_REQ): gives up one of the player's mines.
	/// </summary>
	[ProtoContract]
	public class CSLeaveMineral
	{
		[ProtoMember(1)] public int PMId { get; set; }
	}
}
