/*
 * Holds EMId, a long PId, a Type int, an EmployPId long, a HeroId, and CurHP and CurPower ints.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstExpeditionMyHero
	{
		private int _EMId;
		public int EMId { get { return _EMId; } set { _EMId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _Type;
		public int Type { get { return _Type; } set { _Type = value; } }
		/// <summary>
		/// EmployPId is a separate long from PId, so an entry can name two player ids, and
		/// EmployPId reads 0 when left unset.
		/// </summary>
		private long _EmployPId;
		public long EmployPId { get { return _EmployPId; } set { _EmployPId = value; } }
		private int _HeroId;
		public int HeroId { get { return _HeroId; } set { _HeroId = value; } }
		private int _CurHP;
		public int CurHP { get { return _CurHP; } set { _CurHP = value; } }
		private int _CurPower;
		public int CurPower { get { return _CurPower; } set { _CurPower = value; } }
	}
}
