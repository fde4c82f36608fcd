/*
 * Holds four values: the int PBDId and BattleType, the long PId, and HttpParam, a string kept as
 * given with no parsing.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class LogPlayerBattleData
	{
		private int _PBDId;
		public int PBDId { get { return _PBDId; } set { _PBDId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _BattleType;
		public int BattleType { get { return _BattleType; } set { _BattleType = value; } }
		private string _HttpParam;
		public string HttpParam { get { return _HttpParam; } set { _HttpParam = value; } }
	}
}
