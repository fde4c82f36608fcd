/*
 * Holds numeric amounts for one PId, such as Ruby, Gold and PVPPoint, plus ContributionInfo as
 * text. The setters store values as given, so a caller can set an amount below 0, and an int
 * cannot go past 2147483647.
 */
namespace Com.Cyvenex.H1.DbModel
{
	public class InstPlayerEconomy
	{
		private int _PEId;
		public int PEId { get { return _PEId; } set { _PEId = value; } }
		private long _PId;
		public long PId { get { return _PId; } set { _PId = value; } }
		/// <summary>
		/// Ruby and LearnSkillPoint are int? and start null, unlike RechargeRuby and the other
		/// ints, which start at 0. Use ?? 0 or check HasValue before doing arithmetic with them.
		/// </summary>
		private int? _Ruby;
		public int? Ruby { get { return _Ruby; } set { _Ruby = value; } }
		private int _RechargeRuby;
		public int RechargeRuby { get { return _RechargeRuby; } set { _RechargeRuby = value; } }
		private int _Gold;
		public int Gold { get { return _Gold; } set { _Gold = value; } }
		private int _PVPPoint;
		public int PVPPoint { get { return _PVPPoint; } set { _PVPPoint = value; } }
		private int _YZMoney;
		public int YZMoney { get { return _YZMoney; } set { _YZMoney = value; } }
		private int _GuildMoney;
		public int GuildMoney { get { return _GuildMoney; } set { _GuildMoney = value; } }
		private int _WorldBossMoney;
		public int WorldBossMoney { get { return _WorldBossMoney; } set { _WorldBossMoney = value; } }
		private int? _LearnSkillPoint;
		public int? LearnSkillPoint { get { return _LearnSkillPoint; } set { _LearnSkillPoint = value; } }
		private string _ContributionInfo;
		public string ContributionInfo { get { return _ContributionInfo; } set { _ContributionInfo = value; } }
	}
}
