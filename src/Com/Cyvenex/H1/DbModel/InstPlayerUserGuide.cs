/*
 * Holds two id and flag pairs for one PId, ActionId with ActionFlag and LevelId with LevelFlag,
 * all ints starting at 0. No check here ties each flag to its id.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerUserGuide
	{
		private int _PUGId;
		public int PUGId { get { return _PUGId; } set { _PUGId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private int _ActionId;
		public int ActionId { get { return _ActionId; } set { _ActionId = value; } }
		private int _ActionFlag;
		public int ActionFlag { get { return _ActionFlag; } set { _ActionFlag = value; } }
		private int _LevelId;
		public int LevelId { get { return _LevelId; } set { _LevelId = value; } }
		private int _LevelFlag;
		public int LevelFlag { get { return _LevelFlag; } set { _LevelFlag = value; } }
	}
}
