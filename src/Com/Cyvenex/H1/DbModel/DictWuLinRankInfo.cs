/*
 * Pairs a Min/Max int range under WRId with a DescName string; Min is not checked against Max.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictWuLinRankInfo
	{
		private int _WRId;
		public int WRId { get { return _WRId; } set { _WRId = value; } }
		private int _Min;
		public int Min { get { return _Min; } set { _Min = value; } }
		private int _Max;
		public int Max { get { return _Max; } set { _Max = value; } }
		private string _DescName;
		public string DescName { get { return _DescName; } set { _DescName = value; } }
	}
}
