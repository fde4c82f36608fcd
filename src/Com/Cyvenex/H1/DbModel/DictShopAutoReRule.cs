/*
 * Links DSARId and Sid to a ReTime int through plain properties; ReTime carries no unit or bounds
 * here.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictShopAutoReRule
	{
		private int _DSARId;
		public int DSARId { get { return _DSARId; } set { _DSARId = value; } }
		private int _Sid;
		public int Sid { get { return _Sid; } set { _Sid = value; } }
		private int _ReTime;
		public int ReTime { get { return _ReTime; } set { _ReTime = value; } }
	}
}
