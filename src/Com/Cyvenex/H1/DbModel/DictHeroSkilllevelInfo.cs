/*
 * Carries an HslIid record whose HsId, OrderNum, InitVal and GrowVal are all nullable, so any of
 * them may be missing. Readers must handle null before using them in arithmetic or ordering.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkilllevelInfo
	{
		private int _HslIid;
		public int HslIid { get { return _HslIid; } set { _HslIid = value; } }
		private int? _HsId;
		public int? HsId { get { return _HsId; } set { _HsId = value; } }
		private int? _OrderNum;
		public int? OrderNum { get { return _OrderNum; } set { _OrderNum = value; } }
		private string _SkillDesc;
		public string SkillDesc { get { return _SkillDesc; } set { _SkillDesc = value; } }
		private double? _InitVal;
		public double? InitVal { get { return _InitVal; } set { _InitVal = value; } }
		private double? _GrowVal;
		public double? GrowVal { get { return _GrowVal; } set { _GrowVal = value; } }
	}
}
