/*
 * Reads guild tables through their Dao classes. Two methods return a whole table, GetHaveRoles
 * filters the role-manager rows by role id, and GetRoleNameByURId looks up a single role.
 */
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System.Collections.Generic;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 公会 逻辑操作
    /// </summary>
    public class DictGroupBlo
    {
        /// <summary>
        /// 膜拜消耗
        /// </summary>
        public static List<DictUnionWorshipNeed> GetWorShipNeed()
        {
            return (List<DictUnionWorshipNeed>)DictUnionWorshipNeedDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 角色拥有的权限 (UMId of the role's rows)
        /// </summary>
        public static List<int> GetHaveRoles(int identity)
        {
            // Each row for the role adds its UMId, so duplicate rows give duplicate ids. A role
            // with no rows gives an empty list, never null.
            List<int> functionIds = new List<int>();
            foreach (DictUnionRoleManager item in DictUnionRoleManagerDao.GetList(string.Empty, string.Empty))
            {
                if (item.URId == identity)
                {
                    functionIds.Add(item.UMId);
                }
            }
            return functionIds;
        }

        /// <summary>
        /// 角色名字; "" for an unknown role
        /// </summary>
        public static string GetRoleNameByURId(int urId)
        {
            DictUnionRole role = DictUnionRoleDao.GetModel(urId);
            return role == null ? string.Empty : role.RoleName;
        }

        /// <summary>
        /// 申请方式列表
        /// </summary>
        public static List<DictUnionApply> GetUnionApplys()
        {
            return (List<DictUnionApply>)DictUnionApplyDao.GetList(string.Empty, string.Empty);
        }
    }
}
