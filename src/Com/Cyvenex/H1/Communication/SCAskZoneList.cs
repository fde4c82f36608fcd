using System.Collections.Generic;
using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Reply: the zones (servers) a player may enter.
	/// </summary>
	[ProtoContract]
	public class SCAskZoneList
	{
		[ProtoMember(1)] public List<ConfigZone> zoneInfos { get; set; } = new List<ConfigZone>();
	}
}
