/*
 * Holds a GFId key with int UseNum and CostRuby values and a double Odds, each stored exactly as
 * assigned.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictGoldFinger
	{
		private int _GFId;
		public int GFId { get { return _GFId; } set { _GFId = value; } }
		private int _UseNum;
		public int UseNum { get { return _UseNum; } set { _UseNum = value; } }
		private int _CostRuby;
		public int CostRuby { get { return _CostRuby; } set { _CostRuby = value; } }
		private double _Odds;
		public double Odds { get { return _Odds; } set { _Odds = value; } }
	}
}
