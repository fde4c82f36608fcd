/*
 * Keeps, per ECId and owning PId, a CopyNum and values describing another player, CopyPlayerId,
 * CopyPlayerLev, name, icon, UnionName and a HeroInfo string, plus an InitTime long and BoxOpen
 * and CopyFinish flags.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstExpeditionCopyPlayer
	{
		private int _ECId;
		public int ECId { get { return _ECId; } set { _ECId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		/// <summary>
		/// CopyNum is an int with no bound, and nothing here keeps entries for one PId unique by
		/// it.
		/// </summary>
		private int _CopyNum;
		public int CopyNum { get { return _CopyNum; } set { _CopyNum = value; } }
		private long _CopyPlayerId;
		public long CopyPlayerId { get { return _CopyPlayerId; } set { _CopyPlayerId = value; } }
		private int _CopyPlayerLev;
		public int CopyPlayerLev { get { return _CopyPlayerLev; } set { _CopyPlayerLev = value; } }
		private string _CopyPlayerName;
		public string CopyPlayerName { get { return _CopyPlayerName; } set { _CopyPlayerName = value; } }
		private string _CopyPlayerIcon;
		public string CopyPlayerIcon { get { return _CopyPlayerIcon; } set { _CopyPlayerIcon = value; } }
		private string _UnionName;
		public string UnionName { get { return _UnionName; } set { _UnionName = value; } }
		/// <summary>
		/// HeroInfo is one string rather than structured data, so its format is fixed only by
		/// whoever writes and parses it.
		/// </summary>
		private string _HeroInfo;
		public string HeroInfo { get { return _HeroInfo; } set { _HeroInfo = value; } }
		private long _InitTime;
		public long InitTime { get { return _InitTime; } set { _InitTime = value; } }
		/// <summary>
		/// BoxOpen and CopyFinish are independent bools that default to false; nothing here stops
		/// BoxOpen being true while CopyFinish is false.
		/// </summary>
		private bool _BoxOpen;
		public bool BoxOpen { get { return _BoxOpen; } set { _BoxOpen = value; } }
		private bool _CopyFinish;
		public bool CopyFinish { get { return _CopyFinish; } set { _CopyFinish = value; } }
	}
}
