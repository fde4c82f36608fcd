/*
 * Holds an HSBEId record whose HSBId is named like DictHeroSkillBuff's key, with an SEId, int
 * DefaultNum and GrowUpNum, and a free-text ValType; nothing is validated or combined here.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillBuffExport
	{
		private int _HSBEId;
		public int HSBEId { get { return _HSBEId; } set { _HSBEId = value; } }
		private int _HSBId;
		public int HSBId { get { return _HSBId; } set { _HSBId = value; } }
		private int _SEId;
		public int SEId { get { return _SEId; } set { _SEId = value; } }
		private int _DefaultNum;
		public int DefaultNum { get { return _DefaultNum; } set { _DefaultNum = value; } }
		private int _GrowUpNum;
		public int GrowUpNum { get { return _GrowUpNum; } set { _GrowUpNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
	}
}
