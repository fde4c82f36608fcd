/*
 * Holds seven values as get/set properties over private fields. Hero is an int while HeroInfo is a
 * separate string, and nothing keeps the two matched. Pos and Round are ints, and ConfirmTime is a
 * long that stays 0 until set.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstWuLinHeroInfo
	{
		private int _IWHId;
		public int IWHId { get { return _IWHId; } set { _IWHId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _Pos;
		public int Pos { get { return _Pos; } set { _Pos = value; } }
		private int _Round;
		public int Round { get { return _Round; } set { _Round = value; } }
		private int _Hero;
		public int Hero { get { return _Hero; } set { _Hero = value; } }
		private string _HeroInfo;
		public string HeroInfo { get { return _HeroInfo; } set { _HeroInfo = value; } }
		private long _ConfirmTime;
		public long ConfirmTime { get { return _ConfirmTime; } set { _ConfirmTime = value; } }
	}
}
