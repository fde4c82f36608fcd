/*
 * Holds one recharge log row as a flat set of read-write properties, each backed by a private
 * field with no checks, conversions or side effects. The first group of fields is mostly nullable,
 * so unset values read null. The later group uses plain value types that read 0 until assigned, so
 * callers must handle both styles when reading.
 */
using System; 
namespace Com.Cyvenex.H1.DbModel { 
	public class PlatformRechargeLog
	{
		private long _Id;
		public long Id { get { return _Id; } set { _Id = value; } }
		/// <summary>
		/// These are nullable ints, and reading .Value on an unset one throws
		/// InvalidOperationException. Use HasValue or GetValueOrDefault instead.
		/// </summary>
		private int? _PlatformId;
		public int? PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private int? _PlatformType;
		public int? PlatformType { get { return _PlatformType; } set { _PlatformType = value; } }
		private string _RealPackageId;
		public string RealPackageId { get { return _RealPackageId; } set { _RealPackageId = value; } }
		private long? _QQ;
		public long? QQ { get { return _QQ; } set { _QQ = value; } }
		private int? _UserIdType;
		public int? UserIdType { get { return _UserIdType; } set { _UserIdType = value; } }
		private double? _RealPrice;
		public double? RealPrice { get { return _RealPrice; } set { _RealPrice = value; } }
		private int? _Status;
		public int? Status { get { return _Status; } set { _Status = value; } }
		private int? _Type;
		public int? Type { get { return _Type; } set { _Type = value; } }
		private string _OrderId;
		public string OrderId { get { return _OrderId; } set { _OrderId = value; } }
		private long? _CreationTime;
		public long? CreationTime { get { return _CreationTime; } set { _CreationTime = value; } }
		private long? _StartTime;
		public long? StartTime { get { return _StartTime; } set { _StartTime = value; } }
		/// <summary>
		/// Guid is an ordinary string rather than a System.Guid, and it is stored without any
		/// format check.
		/// </summary>
		private string _Guid;
		public string Guid { get { return _Guid; } set { _Guid = value; } }
		private string _OtherInfo;
		public string OtherInfo { get { return _OtherInfo; } set { _OtherInfo = value; } }
		private string _Remark;
		public string Remark { get { return _Remark; } set { _Remark = value; } }
		private int _LPRId;
		public int LPRId { get { return _LPRId; } set { _LPRId = value; } }
		private int _ZoneId;
		public int ZoneId { get { return _ZoneId; } set { _ZoneId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _RTId;
		public int RTId { get { return _RTId; } set { _RTId = value; } }
		/// <summary>
		/// CostMoney is a plain double and RealPrice a double?, and neither is derived from the
		/// other. Binary doubles hold some decimal amounts only approximately; for example, 0.1 is
		/// not stored exactly.
		/// </summary>
		private double _CostMoney;
		public double CostMoney { get { return _CostMoney; } set { _CostMoney = value; } }
		/// <summary>
		/// GetRubyNum and GiveRubyNum are separate ints, and no total is computed here. A caller
		/// wanting both must add them, so 60 and 6 give 66.
		/// </summary>
		private int _GetRubyNum;
		public int GetRubyNum { get { return _GetRubyNum; } set { _GetRubyNum = value; } }
		private int _GiveRubyNum;
		public int GiveRubyNum { get { return _GiveRubyNum; } set { _GiveRubyNum = value; } }
		private string _RechargeState;
		public string RechargeState { get { return _RechargeState; } set { _RechargeState = value; } }
		/// <summary>
		/// RechargeTime and RechargeEndTime are non-nullable longs that read 0 until set, unlike
		/// the nullable CreationTime and StartTime above. No ordering between them is checked.
		/// </summary>
		private long _RechargeTime;
		public long RechargeTime { get { return _RechargeTime; } set { _RechargeTime = value; } }
		private long _RechargeEndTime;
		public long RechargeEndTime { get { return _RechargeEndTime; } set { _RechargeEndTime = value; } }
		/// <summary>
		/// PlatformOrderId is an int while OrderId above is a string. The class stores both
		/// independently and never converts one into the other.
		/// </summary>
		private int _PlatformOrderId;
		public int PlatformOrderId { get { return _PlatformOrderId; } set { _PlatformOrderId = value; } }
		private int _PayWay;
		public int PayWay { get { return _PayWay; } set { _PayWay = value; } }
	}
} 
