/*
 * Stores a TransformPropId and a double TransformPercent for the HSBFId of a
 * DictHeroSkillBuffFactor entry, under an HSBFTId; no value is checked.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillBuffFactorTransform
	{
		private int _HSBFTId;
		public int HSBFTId { get { return _HSBFTId; } set { _HSBFTId = value; } }
		private int _HSBFId;
		public int HSBFId { get { return _HSBFId; } set { _HSBFId = value; } }
		private int _TransformPropId;
		public int TransformPropId { get { return _TransformPropId; } set { _TransformPropId = value; } }
		private double _TransformPercent;
		public double TransformPercent { get { return _TransformPercent; } set { _TransformPercent = value; } }
	}
}
