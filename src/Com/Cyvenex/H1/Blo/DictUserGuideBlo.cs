/*
 * Reads user-guide rows and their limit rows. DictUserGuide entries are found by Type and
 * OrderNum, and DictUserGuideLimit entries are linked to them through UGId. GetUserGuideLimit
 * resolves the guide first and then takes its limit row. The level methods go the other way,
 * scanning limit rows and mapping them back to guide ids.
 */
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
	public class DictUserGuideBlo
	{
		public DictUserGuideBlo()
		{
		}

		public static int GetUserGuideID(int type, int orderNumber)
		{
			// For type 1 and order 3 the filter is "Type=1 and OrderNum=3", and the UGId of the
			// first match is returned; an empty result makes the [0] index throw.
			return DictUserGuideDao.GetList("Type=" + type + " and OrderNum=" + orderNumber, string.Empty)[0].UGId;
		}

		public static DictUserGuideLimit GetUserGuideLimit(int type, int orderNumber)
		{
			List<DictUserGuide> guides = DictUserGuideDao.GetList("Type=" + type + " and OrderNum=" + orderNumber, string.Empty) as List<DictUserGuide>;
			// Returns null when no guide matches. When a guide is found, the first limit row for
			// its UGId is taken unchecked.
			if (guides.Count > 0)
			{
				int guideId = guides[0].UGId;
				return DictUserGuideLimitDao.GetList("UGId=" + guideId, string.Empty)[0];
			}
			return null;
		}

		/// <summary>
		/// Probes limit ids 1, 2, 3 and so on with GetModel until one returns null, so the scan
		/// stops at the first gap in the ids. It keeps only limits whose guide has RC equal to "2".
		/// </summary>
		public static List<DictUserGuideLimit> GetDictUserGuideLevelList()
		{
			var limitList = new List<DictUserGuideLimit>();
			int i = 1;
			for (; ; i++)
			{
				var limitInfo = DictUserGuideLimitDao.GetModel(i);
				if (limitInfo == null)
				{
					break;
				}
				var guide = DictUserGuideDao.GetModel(limitInfo.UGId.Value);
				if (guide.RC != "2")
				{
					continue;
				}
				limitList.Add(limitInfo);
			}
			return limitList;
		}

		public static List<int> GetUnlockUserGuideModelsByLevel(int preLv, int lv)
		{
			var unlockModelIds = new List<int>();
			var allLimitList = DictUserGuideLimitDao.GetList(string.Empty, string.Empty) as List<DictUserGuideLimit>;
			foreach (DictUserGuideLimit limit in allLimitList)
			{
				// Only rows with ClassId 0 and PropId 26 count as level unlocks, with ValNum read as the
				// required level.
				if (limit.ClassId == 0 && limit.PropId == 26)
				{
					// The cast truncates ValNum toward zero.
					int needLv = (int)limit.ValNum;
					// The range excludes preLv and includes lv. With preLv 4 and lv 6, rows
					// needing level 5 or 6 are added and a row needing 4 is not.
					if (needLv > preLv && needLv <= lv)
					{
						unlockModelIds.Add(limit.UGId.Value);
					}
				}
			}
			return unlockModelIds;
		}

		public static DictUserGuide GetDictUserGuideByUGId(int id)
		{
			return DictUserGuideDao.GetModel(id);
		}
	}
}
