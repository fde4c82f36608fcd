using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10206: the player's heroes in a mine, the player's stationed heroes and the others'.
	/// </summary>
	[ProtoContract]
	public class SCEnterHeroCamp
	{
		[ProtoMember(1)] public List<int> MineralHeroId { get; set; } = new List<int>();
		[ProtoMember(2)] public List<EmployInfo> myInfo { get; set; } = new List<EmployInfo>();
		[ProtoMember(3)] public List<EmployInfo> otherInfo { get; set; } = new List<EmployInfo>();
	}
}
