/*
 * Holds an HSEId record for the skill named by HSId, carrying STId, HSSTId, HSRId and SEId ints,
 * int DefaultNum and GrowUpNum, and a free-text ValType.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillExport
	{
		private int _HSEId;
		public int HSEId { get { return _HSEId; } set { _HSEId = value; } }
		private int _HSId;
		public int HSId { get { return _HSId; } set { _HSId = value; } }
		private int _STId;
		public int STId { get { return _STId; } set { _STId = value; } }
		/// <summary>
		/// HSSTId and HSRId share names with the keys of DictHeroSkillSelectTarget and
		/// DictHeroSkillRelease, but nothing here checks that matching records exist.
		/// </summary>
		private int _HSSTId;
		public int HSSTId { get { return _HSSTId; } set { _HSSTId = value; } }
		private int _HSRId;
		public int HSRId { get { return _HSRId; } set { _HSRId = value; } }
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
