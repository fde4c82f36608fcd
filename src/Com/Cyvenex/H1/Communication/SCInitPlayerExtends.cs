/*
 * Carries two player record lists for op 10084.
 */
using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10084.
	/// </summary>
	[ProtoContract]
	public class SCInitPlayerExtends
	{
		/// <summary>
		/// Unlike most replies here, neither list is initialised, so an absent field stays null.
		/// </summary>
		[ProtoMember(1)] public List<DbModel.InstPlayerCopy> needResetCopys { get; set; }
		[ProtoMember(2)] public List<DbModel.InstPlayerExtendsProp> playerExtendsProps { get; set; }
	}
}
