using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10004: signs in (or registers) an own account: quick sign-in by device, or name and password.
	/// </summary>
	[ProtoContract]
	public class CSLogin
	{
		/// <summary>
		/// LoginManager.LoginType: 1 quick (device), 2 account.
		/// </summary>
		[ProtoMember(1)] public int loginType { get; set; }
		/// <summary>
		/// True to create the account named by username.
		/// </summary>
		[ProtoMember(2)] public bool register { get; set; }
		[ProtoMember(3)] public string username { get; set; }
		[ProtoMember(4)] public string password { get; set; }
		[ProtoMember(5)] public string deviceKey { get; set; }
		/// <summary>
		/// The account id and key saved by an earlier sign-in (-1 and "" when none).
		/// </summary>
		[ProtoMember(6)] public long accountId { get; set; }
		[ProtoMember(7)] public string accountKey { get; set; }
	}
}
