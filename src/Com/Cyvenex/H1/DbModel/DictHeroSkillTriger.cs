/*
 * Holds an HSTId record for the skill named by HSId, with an STId, a double TigerNum and a
 * free-text ValType; no value is checked.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillTriger
	{
		private int _HSTId;
		public int HSTId { get { return _HSTId; } set { _HSTId = value; } }
		private int _HSId;
		public int HSId { get { return _HSId; } set { _HSId = value; } }
		private int _STId;
		public int STId { get { return _STId; } set { _STId = value; } }
		private double _TigerNum;
		public double TigerNum { get { return _TigerNum; } set { _TigerNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
