using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10050.
	/// </summary>
	[ProtoContract]
	public class SCAskTaskList
	{
		[ProtoMember(1)] public List<DbModel.InstPlayerTask> playerTask { get; set; }
	}
}
