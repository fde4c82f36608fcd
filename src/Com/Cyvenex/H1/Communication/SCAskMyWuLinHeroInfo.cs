/*
 * The groups list starts empty, so it is not null after decoding; baseInfo stays null when the
 * reply leaves it out.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10247.
	/// </summary>
	[ProtoContract]
	public class SCAskMyWuLinHeroInfo
	{
		[ProtoMember(1)] public List<WuLinGroupInfo> groupInfo { get; set; } = new List<WuLinGroupInfo>();
		[ProtoMember(2)] public WuLinCurInfo baseInfo { get; set; }
	}
}
