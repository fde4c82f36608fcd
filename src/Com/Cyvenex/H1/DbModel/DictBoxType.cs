/*
 * Describes one box type keyed by BTId. It holds a BoxClassId, a name and TenDesc text,
 * CoolingTime and FreeTimes counts, a BuyDiscount, ShowVLId and OpenVLId, four denominators and an
 * optional PropId. Properties hold values exactly as set.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictBoxType
	{
		private int _BTId;
		public int BTId { get { return _BTId; } set { _BTId = value; } }
		private int _BoxClassId;
		public int BoxClassId { get { return _BoxClassId; } set { _BoxClassId = value; } }
		private string _BoxName;
		public string BoxName { get { return _BoxName; } set { _BoxName = value; } }
		private int _CoolingTime;
		public int CoolingTime { get { return _CoolingTime; } set { _CoolingTime = value; } }
		private int _FreeTimes;
		public int FreeTimes { get { return _FreeTimes; } set { _FreeTimes = value; } }
		/// <summary>
		/// BuyDiscount is a double stored as given, and this class does not restrict its range.
		/// </summary>
		private double _BuyDiscount;
		public double BuyDiscount { get { return _BuyDiscount; } set { _BuyDiscount = value; } }
		private string _TenDesc;
		public string TenDesc { get { return _TenDesc; } set { _TenDesc = value; } }
		private int _ShowVLId;
		public int ShowVLId { get { return _ShowVLId; } set { _ShowVLId = value; } }
		private int _OpenVLId;
		public int OpenVLId { get { return _OpenVLId; } set { _OpenVLId = value; } }
		/// <summary>
		/// Denominator, TenDenominator, DayOddsDenominator and WeekOddsDenominator are separate
		/// ints, and a new instance has all four at 0.
		/// </summary>
		private int _Denominator;
		public int Denominator { get { return _Denominator; } set { _Denominator = value; } }
		private int _TenDenominator;
		public int TenDenominator { get { return _TenDenominator; } set { _TenDenominator = value; } }
		private int _DayOddsDenominator;
		public int DayOddsDenominator { get { return _DayOddsDenominator; } set { _DayOddsDenominator = value; } }
		private int _WeekOddsDenominator;
		public int WeekOddsDenominator { get { return _WeekOddsDenominator; } set { _WeekOddsDenominator = value; } }
		/// <summary>
		/// PropId is int?, so unlike the other ids it can be null, which is also its value on a new
		/// instance.
		/// </summary>
		private int? _PropId;
		public int? PropId { get { return _PropId; } set { _PropId = value; } }
	}
}
