/*
 * Holds one code paired with an OpenId string and two numeric ids, as plain get/set properties
 * with no checks; strings start null and numbers 0.
 */
namespace Com.Cyvenex.H1.DbModel { 
	public class PlatformWeChatActivateCode
	{
		private long _Id;
		public long Id { get { return _Id; } set { _Id = value; } }
		private string _Code;
		public string Code { get { return _Code; } set { _Code = value; } }
		private string _OpenId;
		public string OpenId { get { return _OpenId; } set { _OpenId = value; } }
		private int _WACId;
		public int WACId { get { return _WACId; } set { _WACId = value; } }
	}
} 
