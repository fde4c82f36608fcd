using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10162: asks the server for the current game version and what this client must update.
	/// </summary>
	[ProtoContract]
	public class CSGameVersion
	{
		/// <summary>
		/// "&lt;localVersion&gt;|&lt;platformId&gt;".
		/// </summary>
		[ProtoMember(1)] public string version { get; set; }
	}
}
