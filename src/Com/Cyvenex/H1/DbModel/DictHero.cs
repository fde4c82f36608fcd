/*
 * Holds one hero record: identity ints, base stat ints, a crit double, display and audio strings,
 * two battle position values and three optional size and speed values. Every property is a plain
 * wrapper over a private field, so setters store any value unchecked. With no constructor, the
 * ints start at 0, the strings at null, the bool at false and the nullable doubles at null.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHero
	{
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private string _HeroName;
		public string HeroName { get { return _HeroName; } set { _HeroName = value; } }
		private int _HeroSex;
		public int HeroSex { get { return _HeroSex; } set { _HeroSex = value; } }
		private int _CareerId;
		public int CareerId { get { return _CareerId; } set { _CareerId = value; } }
		private int _DefaultStarId;
		public int DefaultStarId { get { return _DefaultStarId; } set { _DefaultStarId = value; } }
		/// <summary>
		/// DefaultSTR through DefaultHP are ints, so fractional base stats cannot be stored in
		/// them, unlike DefaultPhyCrit, which is a double.
		/// </summary>
		private int _DefaultSTR;
		public int DefaultSTR { get { return _DefaultSTR; } set { _DefaultSTR = value; } }
		private int _DefaultAGI;
		public int DefaultAGI { get { return _DefaultAGI; } set { _DefaultAGI = value; } }
		private int _DefaultINT;
		public int DefaultINT { get { return _DefaultINT; } set { _DefaultINT = value; } }
		private int _DefaultPhyATK;
		public int DefaultPhyATK { get { return _DefaultPhyATK; } set { _DefaultPhyATK = value; } }
		private int _DefaultMagATK;
		public int DefaultMagATK { get { return _DefaultMagATK; } set { _DefaultMagATK = value; } }
		private int _DefaultPhyDEF;
		public int DefaultPhyDEF { get { return _DefaultPhyDEF; } set { _DefaultPhyDEF = value; } }
		private int _DefaultMagDEF;
		public int DefaultMagDEF { get { return _DefaultMagDEF; } set { _DefaultMagDEF = value; } }
		private int _DefaultHP;
		public int DefaultHP { get { return _DefaultHP; } set { _DefaultHP = value; } }
		private double _DefaultPhyCrit;
		public double DefaultPhyCrit { get { return _DefaultPhyCrit; } set { _DefaultPhyCrit = value; } }
		private int _StarGoodsId;
		public int StarGoodsId { get { return _StarGoodsId; } set { _StarGoodsId = value; } }
		private int _GoldNum;
		public int GoldNum { get { return _GoldNum; } set { _GoldNum = value; } }
		private string _HeroDesc;
		public string HeroDesc { get { return _HeroDesc; } set { _HeroDesc = value; } }
		private string _Voiceover;
		public string Voiceover { get { return _Voiceover; } set { _Voiceover = value; } }
		/// <summary>
		/// BattlePos and BattlePosWeight are separate ints; nothing here ties one to the other or
		/// limits their range.
		/// </summary>
		private int _BattlePos;
		public int BattlePos { get { return _BattlePos; } set { _BattlePos = value; } }
		private int _BattlePosWeight;
		public int BattlePosWeight { get { return _BattlePosWeight; } set { _BattlePosWeight = value; } }
		/// <summary>
		/// Height, Speed and HalfWidth are nullable, so a missing value reads as null rather than
		/// 0. Callers must check HasValue or supply a fallback, since reading Value on null throws
		/// InvalidOperationException.
		/// </summary>
		private double? _Height;
		public double? Height { get { return _Height; } set { _Height = value; } }
		private double? _Speed;
		public double? Speed { get { return _Speed; } set { _Speed = value; } }
		private double? _HalfWidth;
		public double? HalfWidth { get { return _HalfWidth; } set { _HalfWidth = value; } }
		/// <summary>
		/// IsShow reads false for an object built without setting it.
		/// </summary>
		private bool _IsShow;
		public bool IsShow { get { return _IsShow; } set { _IsShow = value; } }
		private string _ResourceName;
		public string ResourceName { get { return _ResourceName; } set { _ResourceName = value; } }
		private int _TypeClassId;
		public int TypeClassId { get { return _TypeClassId; } set { _TypeClassId = value; } }
		private string _DeadVoiceName;
		public string DeadVoiceName { get { return _DeadVoiceName; } set { _DeadVoiceName = value; } }
	}
}
