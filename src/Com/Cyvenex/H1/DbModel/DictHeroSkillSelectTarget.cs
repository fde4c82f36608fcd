/*
 * Stores an HSSTId record for the release named by HSRId, with STId and SSTId ints, SelectNum,
 * TargetNum, a free-text ValType and an IsMaster flag that starts false.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillSelectTarget
	{
		private int _HSSTId;
		public int HSSTId { get { return _HSSTId; } set { _HSSTId = value; } }
		private int _HSRId;
		public int HSRId { get { return _HSRId; } set { _HSRId = value; } }
		private int _STId;
		public int STId { get { return _STId; } set { _STId = value; } }
		private int _SSTId;
		public int SSTId { get { return _SSTId; } set { _SSTId = value; } }
		/// <summary>
		/// SelectNum and TargetNum are separate ints; nothing here keeps one within the other.
		/// </summary>
		private int _SelectNum;
		public int SelectNum { get { return _SelectNum; } set { _SelectNum = value; } }
		private string _ValType;
		public string ValType { get { return _ValType; } set { _ValType = value; } }
		private bool _IsMaster;
		public bool IsMaster { get { return _IsMaster; } set { _IsMaster = value; } }
		private int _TargetNum;
		public int TargetNum { get { return _TargetNum; } set { _TargetNum = value; } }
	}
}
