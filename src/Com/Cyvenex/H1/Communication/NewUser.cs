using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// The new player's progress, part of UserInfo.
	/// </summary>
	[ProtoContract]
	public class NewUser
	{
		/// <summary>
		/// 0 while the opening (guard) battle has not been played; the game then starts with it.
		/// </summary>
		[ProtoMember(1)] public int Befor { get; set; }
	}
}
