using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Asks for the password of the database archive of a version.
	/// </summary>
	[ProtoContract]
	public class CSSqliteUnzipPwd
	{
		[ProtoMember(1)] public string version { get; set; }
	}
}
