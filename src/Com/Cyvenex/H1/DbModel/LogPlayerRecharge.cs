/*
 * Holds eleven values as get/set properties over private fields, with no checks. GetRubyNum and
 * GiveRubyNum are kept as separate ints, so any total is left to the reader; RechargeState is a
 * string and RechargeTime a long.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class LogPlayerRecharge
	{
		private int _LPRId;
		public int LPRId { get { return _LPRId; } set { _LPRId = value; } }
		private int _OrderId;
		public int OrderId { get { return _OrderId; } set { _OrderId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _RTId;
		public int RTId { get { return _RTId; } set { _RTId = value; } }
		/// <summary>
		/// CostMoney is a double, so amounts are held in binary floating point, and a value such as
		/// 0.1 is not stored exactly.
		/// </summary>
		private double _CostMoney;
		public double CostMoney { get { return _CostMoney; } set { _CostMoney = value; } }
		private int _GetRubyNum;
		public int GetRubyNum { get { return _GetRubyNum; } set { _GetRubyNum = value; } }
		private int _GiveRubyNum;
		public int GiveRubyNum { get { return _GiveRubyNum; } set { _GiveRubyNum = value; } }
		private string _RechargeState;
		public string RechargeState { get { return _RechargeState; } set { _RechargeState = value; } }
		private long _RechargeTime;
		public long RechargeTime { get { return _RechargeTime; } set { _RechargeTime = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private string _DeviceKey;
		public string DeviceKey { get { return _DeviceKey; } set { _DeviceKey = value; } }
	}
}
