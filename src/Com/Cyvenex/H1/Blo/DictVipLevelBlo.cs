/*
 * Thin static wrappers over DictVIPLevelDao for fetching one VIP level row by id or all rows.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;

namespace Com.Cyvenex.H1.Blo
{
	public class DictVipLevelBlo
	{
		public DictVipLevelBlo()
		{
		}

		public static DictVIPLevel GetVipById(int id)
		{
			return DictVIPLevelDao.GetModel(id);
		}

		public static List<DictVIPLevel> GetAllVip()
		{
			return DictVIPLevelDao.GetList(string.Empty, string.Empty) as List<DictVIPLevel>;
		}

		public static int GetVepLevelById(int id)
		{
			DictVIPLevel vip = GetVipById(id);
			// Returns 0 when no row exists for id, so callers cannot tell a missing row from a
			// stored LevNum of 0.
			if (vip != null)
			{
				return vip.LevNum;
			}
			return 0;
		}
	}
}
