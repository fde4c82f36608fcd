using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The account's state in the zone, part of SCBeginGame.
	/// </summary>
	[ProtoContract]
	public class UserInfo
	{
		[ProtoMember(1)] public NewUser newUser { get; set; }
	}
}
