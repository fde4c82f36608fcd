/*
 * Holds a HeroId for a PId with CreateTime, an int Type, an EmpId and a HeroInfo string. The
 * string is not parsed here, and the values of Type are not checked.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstUnionHeroInfo
	{
		private int _UHId;
		public int UHId { get { return _UHId; } set { _UHId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private long _CreateTime;
		public long CreateTime { get { return _CreateTime; } set { _CreateTime = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		private int _EmpId;
		public int EmpId { get { return _EmpId; } set { _EmpId = value; } }
		private string _HeroInfo;
		public string HeroInfo { get { return _HeroInfo; } set { _HeroInfo = value; } }
	}
}
