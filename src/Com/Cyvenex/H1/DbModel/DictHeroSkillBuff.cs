/*
 * Stores one buff entry for the skill named by HSId, with BCId, BALId, HSRId and STId ints,
 * duration and tick values and a BuffAnimation string; every member is an unchecked wrapper.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class DictHeroSkillBuff
	{
		private int _HSBId;
		public int HSBId { get { return _HSBId; } set { _HSBId = value; } }
		private int _HSId;
		public int HSId { get { return _HSId; } set { _HSId = value; } }
		private int _BCId;
		public int BCId { get { return _BCId; } set { _BCId = value; } }
		private int _BALId;
		public int BALId { get { return _BALId; } set { _BALId = value; } }
		/// <summary>
		/// DefaultBuffTime, GrowUpBuffTime and TickTime are doubles and MaxTickNum is an int. This
		/// class computes nothing from them, so a TickTime of 0 or a negative count is stored as
		/// given.
		/// </summary>
		private double _DefaultBuffTime;
		public double DefaultBuffTime { get { return _DefaultBuffTime; } set { _DefaultBuffTime = value; } }
		private double _GrowUpBuffTime;
		public double GrowUpBuffTime { get { return _GrowUpBuffTime; } set { _GrowUpBuffTime = value; } }
		private double _TickTime;
		public double TickTime { get { return _TickTime; } set { _TickTime = value; } }
		private int _MaxTickNum;
		public int MaxTickNum { get { return _MaxTickNum; } set { _MaxTickNum = value; } }
		private int _HSRId;
		public int HSRId { get { return _HSRId; } set { _HSRId = value; } }
		private int _STId;
		public int STId { get { return _STId; } set { _STId = value; } }
		private string _BuffAnimation;
		public string BuffAnimation { get { return _BuffAnimation; } set { _BuffAnimation = value; } }
	}
}
