/*
 * Carries one player's stored state as a flat, mutable set of properties. Every getter returns its
 * backing field and every setter overwrites it without validation, so negative numbers, empty
 * strings and nulls are all kept as given. A new instance starts with 0 in the numeric fields,
 * null in the strings and in the two nullable fields, and false in IsNewPlayer.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayer
	{
		/// <summary>
		/// PId is a long here, as it is in most classes in this namespace; in InstPlayerMailbox and
		/// InstUnionPlayer it is long? and may be null.
		/// </summary>
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		private string _NickName;
		public string NickName { get { return _NickName; } set { _NickName = value; } }
		private int _IconHeroId;
		public int IconHeroId { get { return _IconHeroId; } set { _IconHeroId = value; } }
		private string _PlatformKey;
		public string PlatformKey { get { return _PlatformKey; } set { _PlatformKey = value; } }
		private int _PlatformUserId;
		public int PlatformUserId { get { return _PlatformUserId; } set { _PlatformUserId = value; } }
		private long _AccountId;
		public long AccountId { get { return _AccountId; } set { _AccountId = value; } }
		private string _PlayerKey;
		public string PlayerKey { get { return _PlayerKey; } set { _PlayerKey = value; } }
		private string _BindState;
		public string BindState { get { return _BindState; } set { _BindState = value; } }
		private string _DeviceKey;
		public string DeviceKey { get { return _DeviceKey; } set { _DeviceKey = value; } }
		/// <summary>
		/// RegisterTime, LastLoginTime, CycSkillPointTime and LastRequstTime are plain longs. No
		/// unit or epoch is fixed in this class, so compare them only with values produced the same
		/// way.
		/// </summary>
		private long _RegisterTime;
		public long RegisterTime { get { return _RegisterTime; } set { _RegisterTime = value; } }
		private long _LastLoginTime;
		public long LastLoginTime { get { return _LastLoginTime; } set { _LastLoginTime = value; } }
		private int _PLId;
		public int PLId { get { return _PLId; } set { _PLId = value; } }
		private int _PCurrentExp;
		public int PCurrentExp { get { return _PCurrentExp; } set { _PCurrentExp = value; } }
		private int _CurrentPower;
		public int CurrentPower { get { return _CurrentPower; } set { _CurrentPower = value; } }
		private int _SkillPointNum;
		public int SkillPointNum { get { return _SkillPointNum; } set { _SkillPointNum = value; } }
		private long _CycSkillPointTime;
		public long CycSkillPointTime { get { return _CycSkillPointTime; } set { _CycSkillPointTime = value; } }
		private int _VLId;
		public int VLId { get { return _VLId; } set { _VLId = value; } }
		private int _HPId;
		public int HPId { get { return _HPId; } set { _HPId = value; } }
		private int _MaxArenRankNum;
		public int MaxArenRankNum { get { return _MaxArenRankNum; } set { _MaxArenRankNum = value; } }
		private int _PlatformId;
		public int PlatformId { get { return _PlatformId; } set { _PlatformId = value; } }
		private int _PCId;
		public int PCId { get { return _PCId; } set { _PCId = value; } }
		private long _LastRequstTime;
		public long LastRequstTime { get { return _LastRequstTime; } set { _LastRequstTime = value; } }
		private string _ServerConfigDataHashMd5;
		public string ServerConfigDataHashMd5 { get { return _ServerConfigDataHashMd5; } set { _ServerConfigDataHashMd5 = value; } }
		private bool _IsNewPlayer;
		public bool IsNewPlayer { get { return _IsNewPlayer; } set { _IsNewPlayer = value; } }
		/// <summary>
		/// LastGoldFingerTime and abilityValue are nullable, so they start as null rather than 0.
		/// Callers must test HasValue or use ?? before doing arithmetic with them.
		/// </summary>
		private long? _LastGoldFingerTime;
		public long? LastGoldFingerTime { get { return _LastGoldFingerTime; } set { _LastGoldFingerTime = value; } }
		private long? _abilityValue;
		public long? abilityValue { get { return _abilityValue; } set { _abilityValue = value; } }
	}
}
