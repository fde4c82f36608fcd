using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10162.
	/// </summary>
	[ProtoContract]
	public class SCGameVersion
	{
		[ProtoMember(1)] public string currentVer { get; set; }
		/// <summary>
		/// '|'-separated update codes (1 new data, 2 new resources, 3 forced app update, 4 optional app update, 6 audit).
		/// </summary>
		[ProtoMember(2)] public string downloadData { get; set; }
		[ProtoMember(3)] public string sqliteUrl { get; set; }
		[ProtoMember(4)] public string appUrl { get; set; }
		[ProtoMember(5)] public List<ConfigGameResourceUpdate> resDownloadUrl { get; set; } = new List<ConfigGameResourceUpdate>();
	}
}
