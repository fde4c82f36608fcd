/*
 * Stores a HeroId for a PId and UId with NickName, CreateTime, GetMoney and Pos. HeroLev,
 * HeroStar, HeroQua, HeroPower and a HeroInfo string are held in this row as separate fields
 * rather than looked up. The accessors store values unchanged.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstUnionHeroCamp
	{
		private int _UHId;
		public int UHId { get { return _UHId; } set { _UHId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private long _UId;
		public long UId { get { return _UId; } set { _UId = value; } }
		private string _NickName;
		public string NickName { get { return _NickName; } set { _NickName = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private long _CreateTime;
		public long CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
		private int _GetMoney;
		public int GetMoney { get { return _GetMoney; } set { _GetMoney = value; } }
		private int _Pos;
		public int Pos { get { return _Pos; } set { _Pos = value; } }
		private int _HeroLev;
		public int HeroLev { get { return _HeroLev; } set { _HeroLev = value; } }
		private int _HeroStar;
		public int HeroStar { get { return _HeroStar; } set { _HeroStar = value; } }
		private int _HeroQua;
		public int HeroQua { get { return _HeroQua; } set { _HeroQua = value; } }
		/// <summary>
		/// HeroPower is an int while InstPlayerHero.FightPower is a double. Copying that value here
		/// needs a cast that drops the fraction; for example, 987.6 becomes 987.
		/// </summary>
		private int _HeroPower;
		public int HeroPower { get { return _HeroPower; } set { _HeroPower = value; } }
		private string _HeroInfo;
		public string HeroInfo { get { return _HeroInfo; } set { _HeroInfo = value; } }
	}
}
