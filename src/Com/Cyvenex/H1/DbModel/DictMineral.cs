/*
 * Holds one mineral record: an MName, MClassId, MPropId and MNum ints, rate and product values, a
 * PLevLimit, a Weight, a Background string and two search CD values named in seconds. Every member
 * is an unchecked get/set wrapper.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictMineral
	{
		private int _MId;
		public int MId { get { return _MId; } set { _MId = value; } }
		private string _MName;
		public string MName { get { return _MName; } set { _MName = value; } }
		private int _MClassId;
		public int MClassId { get { return _MClassId; } set { _MClassId = value; } }
		private int _MPropId;
		public int MPropId { get { return _MPropId; } set { _MPropId = value; } }
		private int _MNum;
		public int MNum { get { return _MNum; } set { _MNum = value; } }
		/// <summary>
		/// PerHeroSpeed and ProductCount are doubles, while the ProductClassId, ProductPropId and
		/// ProductObjId ints start at 0.
		/// </summary>
		private double _PerHeroSpeed;
		public double PerHeroSpeed { get { return _PerHeroSpeed; } set { _PerHeroSpeed = value; } }
		private double _ProductCount;
		public double ProductCount { get { return _ProductCount; } set { _ProductCount = value; } }
		private int _ProductClassId;
		public int ProductClassId { get { return _ProductClassId; } set { _ProductClassId = value; } }
		private int _ProductPropId;
		public int ProductPropId { get { return _ProductPropId; } set { _ProductPropId = value; } }
		private int _ProductObjId;
		public int ProductObjId { get { return _ProductObjId; } set { _ProductObjId = value; } }
		private int _PLevLimit;
		public int PLevLimit { get { return _PLevLimit; } set { _PLevLimit = value; } }
		private int _Weight;
		public int Weight { get { return _Weight; } set { _Weight = value; } }
		private string _Background;
		public string Background { get { return _Background; } set { _Background = value; } }
		/// <summary>
		/// NPCSearchCDSecond and PlayerSearchCDSecond are separate ints, so the two can differ; no
		/// minimum is kept here.
		/// </summary>
		private int _NPCSearchCDSecond;
		public int NPCSearchCDSecond { get { return _NPCSearchCDSecond; } set { _NPCSearchCDSecond = value; } }
		private int _PlayerSearchCDSecond;
		public int PlayerSearchCDSecond { get { return _PlayerSearchCDSecond; } set { _PlayerSearchCDSecond = value; } }
	}
}
