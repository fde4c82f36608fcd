using ProtoBuf;

namespace Com.Cyvenex.H1.Communication
{
	/// <summary>
	/// Op 10084: asks for the daily reset of copies and extended props.
	/// </summary>
	[ProtoContract]
	public class CSInitPlayerExtends
	{
	}
}
