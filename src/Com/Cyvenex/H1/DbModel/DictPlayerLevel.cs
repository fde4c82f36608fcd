/*
 * Carries a PLId record with LevNum, HeroLevLimit, LevUpExp, Power and FriendLimit ints and two
 * nullable ints, GoldFingerNum and AddPower.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictPlayerLevel
	{
		private int _PLId;
		public int PLId { get { return _PLId; } set { _PLId = value; } }
		private int _LevNum;
		public int LevNum { get { return _LevNum; } set { _LevNum = value; } }
		private int _HeroLevLimit;
		public int HeroLevLimit { get { return _HeroLevLimit; } set { _HeroLevLimit = value; } }
		private int _LevUpExp;
		public int LevUpExp { get { return _LevUpExp; } set { _LevUpExp = value; } }
		private int _Power;
		public int Power { get { return _Power; } set { _Power = value; } }
		/// <summary>
		/// GoldFingerNum and AddPower read null when unset, whereas the other ints read 0, so
		/// callers must treat a missing value apart from a zero one.
		/// </summary>
		private int? _GoldFingerNum;
		public int? GoldFingerNum { get { return _GoldFingerNum; } set { _GoldFingerNum = value; } }
		private int? _AddPower;
		public int? AddPower { get { return _AddPower; } set { _AddPower = value; } }
		private int _FriendLimit;
		public int FriendLimit { get { return _FriendLimit; } set { _FriendLimit = value; } }
	}
}
