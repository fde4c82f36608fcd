using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply to op 10070: the player's mails and their attachments (each tied to its mail by PMId).
	/// </summary>
	[ProtoContract]
	public class SCGetMail
	{
		[ProtoMember(1)] public List<DbModel.InstPlayerMailbox> mailBoxs { get; set; } = new List<DbModel.InstPlayerMailbox>();
		[ProtoMember(2)] public List<DbModel.InstPlayerMailAccessory> accessorys { get; set; } = new List<DbModel.InstPlayerMailAccessory>();
	}
}
