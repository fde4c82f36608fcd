/*
 * Carries RTId, Name, RubyNum, CostMoney, GiveRuby, RTType, ChannelId and PlatformId; every
 * property just stores and returns its field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictRechargeType
	{
		private int _RTId;
		public int RTId { get { return _RTId; } set { _RTId = value; } }
		/// <summary>
		/// Name reads null until it is assigned.
		/// </summary>
		private string _Name;
		public string Name { get { return _Name; } set { _Name = value; } }
		private int _RubyNum;
		public int RubyNum { get { return _RubyNum; } set { _RubyNum = value; } }
		/// <summary>
		/// CostMoney is a double while the Ruby counts are ints, so it uses binary floating point:
		/// 0.1 + 0.2 gives 0.30000000000000004, and equality comparisons on such values can fail.
		/// </summary>
		private double _CostMoney;
		public double CostMoney { get { return _CostMoney; } set { _CostMoney = value; } }
		private int _GiveRuby;
		public int GiveRuby { get { return _GiveRuby; } set { _GiveRuby = value; } }
		private int _RTType;
		public int RTType { get { return _RTType; } set { _RTType = value; } }
		private int _ChannelId;
		public int ChannelId { get { return _ChannelId; } set { _ChannelId = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
	}
}
