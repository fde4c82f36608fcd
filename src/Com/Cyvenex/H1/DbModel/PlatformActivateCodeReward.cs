using System; 
namespace Com.Cyvenex.H1.DbModel { 
	/// <summary>
	/// One reward granted by an activation code, tied to its parent by ActivateCodeId. A code can
	/// own several rows, so duplicates per code are not prevented here.
	/// </summary>
	public class PlatformActivateCodeReward
	{
		private long _Id;
		public long Id { get { return _Id; } set { _Id = value; } }
		private long _ActivateCodeId;
		public long ActivateCodeId { get { return _ActivateCodeId; } set { _ActivateCodeId = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		private int _TypeId;
		public int TypeId { get { return _TypeId; } set { _TypeId = value; } }
		/// <summary>
		/// Name kept as spelled; renaming it would change the mapped member name.
		/// </summary>
		private int _Aomunt;
		public int Aomunt { get { return _Aomunt; } set { _Aomunt = value; } }
		private int _Status;
		public int Status { get { return _Status; } set { _Status = value; } }
		private string _Code;
		public string Code { get { return _Code; } set { _Code = value; } }
		private string _Remark;
		public string Remark { get { return _Remark; } set { _Remark = value; } }
	}
} 
