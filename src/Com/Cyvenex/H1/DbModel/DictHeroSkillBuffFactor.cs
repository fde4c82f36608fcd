/*
 * Holds an HSBFId record for the buff named by HSBId, with a BFId, int DefaultBFNum and GrowUpNum,
 * and a free-text ValType; like the export record, it only stores values.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillBuffFactor
	{
		private int _HSBFId;
		public int HSBFId { get { return _HSBFId; } set { _HSBFId = value; } }
		private int _HSBId;
		public int HSBId { get { return _HSBId; } set { _HSBId = value; } }
		private int _BFId;
		public int BFId { get { return _BFId; } set { _BFId = value; } }
		private int _DefaultBFNum;
		public int DefaultBFNum { get { return _DefaultBFNum; } set { _DefaultBFNum = value; } }
		private int _GrowUpNum;
		public int GrowUpNum { get { return _GrowUpNum; } set { _GrowUpNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
