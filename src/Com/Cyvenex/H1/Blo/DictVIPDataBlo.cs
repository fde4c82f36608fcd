/*
 * Answers VIP questions from the VIP authority, level and function-description tables. Most
 * getters filter DictVIPAuth rows by VLId, ClassId and PropId, then return the first row's ValNum,
 * or a fixed default when nothing matches. The open-level getters filter by ClassId and PropId
 * only, order by VLId, and return the first row's VLId. GetVipCount is the general form of the
 * per-feature count lookups.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
	public class DictVIPDataBlo
	{
		public DictVIPDataBlo()
		{
		}

		public static int GetWipeOutJuanByVIPLevel(int vipLevel)
		{
			int classId = 2;
			int propId = 33;
			// For vipLevel 3 the filter is "VLId=3 and ClassId=2 and PropId = 33". ValNum.Value
			// throws if the matched row's ValNum is null.
			string where = "VLId=" + vipLevel.ToString() + " and ClassId=" + classId.ToString() + " and PropId = " + propId.ToString();
			List<DictVIPAuth> auths = DictVIPAuthDao.GetList(where, string.Empty) as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].ValNum.Value;
			}
			return 0;
		}

		public static int GetUpgradeSkillBuyChanceByVIPLevel(int viplv)
		{
			int classId = 0;
			int propId = 61;
			string where = "VLId=" + viplv.ToString() + " and ClassId=" + classId.ToString() + " and PropId = " + propId.ToString();
			List<DictVIPAuth> auths = DictVIPAuthDao.GetList(where, string.Empty) as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].ValNum.Value;
			}
			return 0;
		}

		public static int GetBuySkillPointFunctionOpenLevel()
		{
			int classId = 18;
			int propId = 62;
			string where = "ClassId=" + classId + " and PropId=" + propId;
			// The second argument orders rows by VLId, so auths[0] is the first level in that
			// order that holds this ClassId and PropId pair; 0 is returned when no level has it.
			var auths = DictVIPAuthDao.GetList(where, "VLId") as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].VLId.Value;
			}
			return 0;
		}

		public static int GetUpgradeSkillMaxNumByVIPLevel(int viplv)
		{
			int classId = 0;
			int propId = 60;
			string where = "VLId=" + viplv.ToString() + " and ClassId=" + classId.ToString() + " and PropId = " + propId.ToString();
			List<DictVIPAuth> auths = DictVIPAuthDao.GetList(where, string.Empty) as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].ValNum.Value;
			}
			return 0;
		}

		public static int GetGoldFingleMaxCountByVIPLevel(int viplv)
		{
			int classId = 0;
			int propId = 36;
			string where = "VLId = " + viplv.ToString() + " and ClassId = " + classId.ToString() + " and PropId = " + propId.ToString();
			List<DictVIPAuth> auths = DictVIPAuthDao.GetList(where, string.Empty) as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].ValNum.Value;
			}
			return 0;
		}

		public static int GetBuyPowerCountByVIPLevel(int viplv)
		{
			int classId = 0;
			int propId = 53;
			string where = "VLId = " + viplv.ToString() + " and ClassId = " + classId.ToString() + " and PropId = " + propId.ToString();
			List<DictVIPAuth> auths = DictVIPAuthDao.GetList(where, string.Empty) as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].ValNum.Value;
			}
			return 0;
		}

		public static int GetVIPLevelById(int id)
		{
			var level = DictVIPLevelDao.GetModel(id);
			// A missing row makes this read throw, unlike GetVIPLevelUpMaxById, which checks for
			// null.
			return level.LevNum;
		}

		public static int GetVIPLevelUpMaxById(int id)
		{
			// Reads the row at id + 1, so id 2 returns row 3's LevUpExp. The result is 0 when no
			// next row exists.
			var level = DictVIPLevelDao.GetModel(id + 1);
			if (level != null)
			{
				return level.LevUpExp;
			}
			return 0;
		}

		public static List<DictVIPFuncDesc> GetVIPDescById(int viplv)
		{
			string where = "VLId=" + viplv;
			string sort = "ViewNum";
			// Returns the rows for one level ordered by ViewNum.
			return DictVIPFuncDescDao.GetList(where, sort) as List<DictVIPFuncDesc>;
		}

		public static int GetAdvanceEnchantFunctionOpenVIPLevel()
		{
			int classId = 18;
			int propId = 65;
			string where = "ClassId=" + classId + " and PropId=" + propId;
			var auths = DictVIPAuthDao.GetList(where, "VLId") as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].VLId.Value;
			}
			return 0;
		}

		public static bool CheckFunctionOpenVIPLevel(int viplv, int propId)
		{
			int classId = 18;
			// True only when this exact level has a ClassId 18 row for propId; lower levels are
			// not consulted.
			string where = "VLId=" + viplv + " and ClassId=" + classId + " and PropId=" + propId;
			var auths = DictVIPAuthDao.GetList(where, "VLId") as List<DictVIPAuth>;
			return auths.Count > 0;
		}

		public static int GetVipCount(int viplv, int classId, int propId)
		{
			// Same lookup as the fixed-id count getters, with ClassId and PropId supplied by the
			// caller; 0 on no match.
			string where = "VLId=" + viplv.ToString() + " and ClassId=" + classId.ToString() + " and PropId = " + propId.ToString();
			List<DictVIPAuth> auths = DictVIPAuthDao.GetList(where, string.Empty) as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].ValNum.Value;
			}
			return 0;
		}

		public static int GetYuanZhengTotalTimesByVIP(int vipLevel)
		{
			string where = "ClassId=" + 0.ToString() + " and PropId=" + 69 + " and VLId=" + vipLevel.ToString();
			List<DictVIPAuth> vIPAuths = DictVIPAuthDao.GetList(where, string.Empty) as List<DictVIPAuth>;
			if (vIPAuths.Count > 0)
			{
				return vIPAuths[0].ValNum.Value;
			}
			// The default here is 1 rather than 0 when no row matches.
			return 1;
		}

		public static int GetMineralMaxCountByVip(int vipLevel)
		{
			// Filters by VLId and PropId with no ClassId term, so a row under any ClassId can
			// match; the default is 2.
			string where = "VLId=" + vipLevel.ToString() + " and PropId=" + 87;
			List<DictVIPAuth> vIPAuths = DictVIPAuthDao.GetList(where, string.Empty) as List<DictVIPAuth>;
			if (vIPAuths.Count > 0)
			{
				return vIPAuths[0].ValNum.Value;
			}
			return 2;
		}

		public static int GetWorShipMaxTimes(int vipLevel)
		{
			// Same shape as the lookup above, with PropId 92 and no ClassId term; the default is
			// 1.
			string where = "VLId=" + vipLevel.ToString() + " and PropId=" + 92;
			List<DictVIPAuth> vIPAuths = DictVIPAuthDao.GetList(where, string.Empty) as List<DictVIPAuth>;
			if (vIPAuths.Count > 0)
			{
				return vIPAuths[0].ValNum.Value;
			}
			return 1;
		}

		public static int GetRubyWorShipFunOpenVIPLevel()
		{
			// This open-level getter filters on ClassId 0, where the earlier ones use 18.
			int classId = 0;
			int propId = 95;
			string where = "ClassId=" + classId + " and PropId=" + propId;
			var auths = DictVIPAuthDao.GetList(where, "VLId") as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].VLId.Value;
			}
			return 0;
		}

		public static int GetSweepTenthFunOpenVIPLevel()
		{
			int classId = 0;
			int propId = 96;
			string where = "ClassId=" + classId + " and PropId=" + propId;
			var auths = DictVIPAuthDao.GetList(where, "VLId") as List<DictVIPAuth>;
			if (auths.Count > 0)
			{
				return auths[0].VLId.Value;
			}
			return 0;
		}
	}
}
