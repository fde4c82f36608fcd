/*
 * Stores a TransformPropId and a double TransformPercent for the HSBEId of a
 * DictHeroSkillBuffExport entry, under an HSBETId; the percent has no range check.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillBuffExprotTransform
	{
		private int _HSBETId;
		public int HSBETId { get { return _HSBETId; } set { _HSBETId = value; } }
		private int _HSBEId;
		public int HSBEId { get { return _HSBEId; } set { _HSBEId = value; } }
		private int _TransformPropId;
		public int TransformPropId { get { return _TransformPropId; } set { _TransformPropId = value; } }
		private double _TransformPercent;
		public double TransformPercent { get { return _TransformPercent; } set { _TransformPercent = value; } }
	}
}
