/*
 * Maps one server record to C# through protobuf-net: each property is bound to a fixed field
 * number, and reading matches incoming fields by that number only, so names may change but numbers
 * must stay in step with the server.
 */
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication.DbModel
{
	/// <summary>
	/// InstUnionHeroCamp as the server sends it; ProtoToModel.toInstUnionHeroCamp copies it into the client record.
	/// </summary>
	[ProtoContract]
	public class InstUnionHeroCamp
	{
		[ProtoMember(1)] public int UHId { get; set; }
		[ProtoMember(2)] public long PId { get; set; }
		[ProtoMember(3)] public long UId { get; set; }
		/// <summary>
		/// An absent string stays null.
		/// </summary>
		[ProtoMember(4)] public string NickName { get; set; }
		[ProtoMember(5)] public int HeroId { get; set; }
		[ProtoMember(6)] public long CreateTime { get; set; }
		[ProtoMember(7)] public int GetMoney { get; set; }
		[ProtoMember(8)] public int Pos { get; set; }
		[ProtoMember(9)] public int HeroLev { get; set; }
		[ProtoMember(10)] public int HeroStar { get; set; }
		[ProtoMember(11)] public int HeroQua { get; set; }
		[ProtoMember(12)] public int HeroPower { get; set; }
		[ProtoMember(13)] public string HeroInfo { get; set; }
	}
}
