/*
 * Carries the reply to op 10158: several int fields, three strings and the player's task list,
 * each tagged with the protobuf field number given in its ProtoMember attribute.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10158.
	/// </summary>
	[ProtoContract]
	public class SCGameState
	{
		[ProtoMember(1)] public int isShowArena { get; set; }
		[ProtoMember(2)] public int isShowMail { get; set; }
		[ProtoMember(3)] public int isFreeGamble { get; set; }
		[ProtoMember(4)] public string activityState { get; set; }
		/// <summary>
		/// Starts as an empty list, so a reply without tasks leaves it empty rather than null.
		/// </summary>
		[ProtoMember(5)] public List<DbModel.InstPlayerTask> playerTask { get; set; } = new List<DbModel.InstPlayerTask>();
		[ProtoMember(6)] public string levGiftStr { get; set; }
		[ProtoMember(7)] public int levGiftflag { get; set; }
		[ProtoMember(8)] public string worldBossState { get; set; }
		[ProtoMember(9)] public int wuLin { get; set; }
	}
}
