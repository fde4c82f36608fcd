/*
 * Holds one reward row tied to an activate code, as plain properties over private fields with no
 * checks. A new object holds 0, 0.0 and null until each value is set, and no property is derived
 * from another.
 */
using System; 
namespace Com.Cyvenex.H1.DbModel { 
	public class PlatformActivateCodeReward
	{
		private long _Id;
		public long Id { get { return _Id; } set { _Id = value; } }
		/// <summary>
		/// ActivateCodeId is a long, the same type as PlatformActivateCode.Id. The class only
		/// stores the number and does not look up or verify any row.
		/// </summary>
		private long _ActivateCodeId;
		public long ActivateCodeId { get { return _ActivateCodeId; } set { _ActivateCodeId = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		private int _TypeId;
		public int TypeId { get { return _TypeId; } set { _TypeId = value; } }
		private int _Aomunt;
		public int Aomunt { get { return _Aomunt; } set { _Aomunt = value; } }
		private int _Status;
		public int Status { get { return _Status; } set { _Status = value; } }
		private string _Code;
		public string Code { get { return _Code; } set { _Code = value; } }
		private string _Remark;
		public string Remark { get { return _Remark; } set { _Remark = value; } }
		private int _ACRId;
		public int ACRId { get { return _ACRId; } set { _ACRId = value; } }
		private int _ACTId;
		public int ACTId { get { return _ACTId; } set { _ACTId = value; } }
		private int _ClassId;
		public int ClassId { get { return _ClassId; } set { _ClassId = value; } }
		private int _ObjId;
		public int ObjId { get { return _ObjId; } set { _ObjId = value; } }
		private int _PropId;
		public int PropId { get { return _PropId; } set { _PropId = value; } }
		/// <summary>
		/// ValNum is a double while the other numbers here are integers, so fractional values
		/// survive. ValType is a separate string that is stored as given and never parsed.
		/// </summary>
		private double _ValNum;
		public double ValNum { get { return _ValNum; } set { _ValNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
} 
