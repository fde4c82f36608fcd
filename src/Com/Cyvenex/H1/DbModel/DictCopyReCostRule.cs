/*
 * Maps an int ReCount to a ReCostType and a ReCostNum under a CRRId key, and all three are plain
 * ints that read 0 when unset.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictCopyReCostRule
	{
		private int _CRRId;
		public int CRRId { get { return _CRRId; } set { _CRRId = value; } }
		private int _ReCount;
		public int ReCount { get { return _ReCount; } set { _ReCount = value; } }
		private int _ReCostType;
		public int ReCostType { get { return _ReCostType; } set { _ReCostType = value; } }
		private int _ReCostNum;
		public int ReCostNum { get { return _ReCostNum; } set { _ReCostNum = value; } }
	}
}
