/*
 * Holds a row keyed by CLId under a CId, with an int BattleTime, an int OrderId and a Background
 * string, each wrapped by a plain property.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyLev
	{
		private int _CLId;
		public int CLId { get { return _CLId; } set { _CLId = value; } }
		private int _CId;
		public int CId { get { return _CId; } set { _CId = value; } }
		private int _BattleTime;
		public int BattleTime { get { return _BattleTime; } set { _BattleTime = value; } }
		private int _OrderId;
		public int OrderId { get { return _OrderId; } set { _OrderId = value; } }
		private string _Background;
		public string Background { get { return _Background; } set { _Background = value; } }
	}
}
