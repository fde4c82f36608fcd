/*
 * Holds one activation record as plain properties over private fields with no validation. Unset
 * ints and longs read 0, strings read null, and the two nullable longs read null.
 */
namespace Com.Cyvenex.H1.DbModel { 
	public class PlatformSEAsisActivate
	{
		private int _Status;
		public int Status { get { return _Status; } set { _Status = value; } }
		private string _Key;
		public string Key { get { return _Key; } set { _Key = value; } }
		private long? _SeId;
		public long? SeId { get { return _SeId; } set { _SeId = value; } }
		private string _ActivateCode;
		public string ActivateCode { get { return _ActivateCode; } set { _ActivateCode = value; } }
		/// <summary>
		/// Id is a long? here, so it reads null until set, unlike the non-nullable Id in the other
		/// models.
		/// </summary>
		private long? _Id;
		public long? Id { get { return _Id; } set { _Id = value; } }
		private string _LotteryType;
		public string LotteryType { get { return _LotteryType; } set { _LotteryType = value; } }
		private int _SAId;
		public int SAId { get { return _SAId; } set { _SAId = value; } }
		private int _SID;
		public int SID { get { return _SID; } set { _SID = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _GID;
		public int GID { get { return _GID; } set { _GID = value; } }
		private long _UsedTime;
		public long UsedTime { get { return _UsedTime; } set { _UsedTime = value; } }
	}
} 
