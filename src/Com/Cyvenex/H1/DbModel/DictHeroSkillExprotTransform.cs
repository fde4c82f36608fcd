/*
 * Stores a TransformPropId, a TransformPercent and a GrowUpPercent for the HSEId of a
 * DictHeroSkillExport entry. Unlike the buff transform records it adds GrowUpPercent, and both
 * percents are unchecked doubles.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillExprotTransform
	{
		private int _HSETId;
		public int HSETId { get { return _HSETId; } set { _HSETId = value; } }
		private int _HSEId;
		public int HSEId { get { return _HSEId; } set { _HSEId = value; } }
		private int _TransformPropId;
		public int TransformPropId { get { return _TransformPropId; } set { _TransformPropId = value; } }
		private double _TransformPercent;
		public double TransformPercent { get { return _TransformPercent; } set { _TransformPercent = value; } }
		private double _GrowUpPercent;
		public double GrowUpPercent { get { return _GrowUpPercent; } set { _GrowUpPercent = value; } }
	}
}
