using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10070: asks for the player's mailbox.
	/// </summary>
	[ProtoContract]
	public class CSGetMail
	{
	}
}
