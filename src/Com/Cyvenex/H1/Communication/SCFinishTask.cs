using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10048: the player's tasks after the claim and the experience it gave,
	/// "heroExp|playerExp".
	/// </summary>
	[ProtoContract]
	public class SCFinishTask
	{
		[ProtoMember(1)] public List<DbModel.InstPlayerTask> playerTask { get; set; } = new List<DbModel.InstPlayerTask>();
		[ProtoMember(2)] public string playerExpStr { get; set; }
	}
}
