/*
 * Holds one record keyed by CId with a BCId id and cost and gain numbers. It also has description
 * text, BattleLimit and OrderId ints, DropMoney, a position, an IconName and two change factors.
 * Each property is a direct get/set over its private field.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopy
	{
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
		private string _CopyName;
		public string CopyName { get { return _CopyName; } set { _CopyName = value; } }
		private int _BCId;
		public int BCId { get { return _BCId; } set { _BCId = value; } }
		private int _CostPower;
		public int CostPower { get { return _CostPower; } set { _CostPower = value; } }
		private int _AddPExp;
		public int AddPExp { get { return _AddPExp; } set { _AddPExp = value; } }
		/// <summary>
		/// AddHexp is a double while AddPExp is an int, so only AddHexp can hold fractions.
		/// </summary>
		private double _AddHexp;
		public double AddHexp { get { return _AddHexp; } set { _AddHexp = value; } }
		private string _CopyDesc;
		public string CopyDesc { get { return _CopyDesc; } set { _CopyDesc = value; } }
		private int _BattleLimit;
		public int BattleLimit { get { return _BattleLimit; } set { _BattleLimit = value; } }
		private int _OrderId;
		public int OrderId { get { return _OrderId; } set { _OrderId = value; } }
		private int _DropMoney;
		public int DropMoney { get { return _DropMoney; } set { _DropMoney = value; } }
		/// <summary>
		/// PosX and PosY are doubles stored as given, and read 0,0 on a new instance.
		/// </summary>
		private double _PosX;
		public double PosX { get { return _PosX; } set { _PosX = value; } }
		private double _PosY;
		public double PosY { get { return _PosY; } set { _PosY = value; } }
		private string _IconName;
		public string IconName { get { return _IconName; } set { _IconName = value; } }
		/// <summary>
		/// AttackerChangeNum and DefenderChangeNum are independent doubles, and nothing here links
		/// their values.
		/// </summary>
		private double _AttackerChangeNum;
		public double AttackerChangeNum { get { return _AttackerChangeNum; } set { _AttackerChangeNum = value; } }
		private double _DefenderChangeNum;
		public double DefenderChangeNum { get { return _DefenderChangeNum; } set { _DefenderChangeNum = value; } }
	}
}
