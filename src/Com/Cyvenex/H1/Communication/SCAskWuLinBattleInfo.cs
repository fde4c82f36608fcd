/*
 * Carries one fight's result with the attacking and defending players; each stays null when the
 * reply leaves it out.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10251.
	/// </summary>
	[ProtoContract]
	public class SCAskWuLinBattleInfo
	{
		[ProtoMember(1)] public WuLinBattleResult teamOne { get; set; }
		[ProtoMember(2)] public PlayerInfoItem attPlayer { get; set; }
		[ProtoMember(3)] public PlayerInfoItem defPlayer { get; set; }
	}
}
