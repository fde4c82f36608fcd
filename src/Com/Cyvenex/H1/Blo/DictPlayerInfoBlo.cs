using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Com.Cyvenex.H1.Blo
{
    /// <summary>
    /// 玩家信息相关的Blo
    /// </summary>
    public class DictPlayerInfoBlo
    {
        #region method

        /// <summary>
        /// 获取随机的 First Name
        /// </summary>
        /// <returns>The random first name.</returns>
        public static string GetRandomFirstName()
        {
            List<DictFristName> dbFirstNamelist = (List<DictFristName>)DictFristNameDao.GetList(string.Empty, string.Empty);

            // A new Random per call is seeded from the clock, so quick repeated calls can return
            // the same name.
            System.Random _random = new System.Random();

            // Next() is non-negative, so the modulo gives a valid index; an empty table throws on
            // division by zero.
            int _randomNum = _random.Next() % dbFirstNamelist.Count;

            return dbFirstNamelist[_randomNum].FristName;
        }

        /// <summary>
        /// 获取随机的 Family name
        /// </summary>
        /// <returns>The random family name.</returns>
        public static string GetRandomFamilyName()
        {
            List<DictFamilyName> dbFamilyNameList = (List<DictFamilyName>)DictFamilyNameDao.GetList(string.Empty, string.Empty);

            System.Random _random = new System.Random();

            int _randomNum = _random.Next() % dbFamilyNameList.Count;

            return dbFamilyNameList[_randomNum].FamilyName;
        }

        /// <summary>
        /// Family name comes first, then first name, with no separator.
        /// </summary>
        public static string GetRandomName()
        {
            return GetRandomFamilyName() + GetRandomFirstName();
        }

        /// <summary>
        /// 获取所有的头像的类型
        /// </summary>
        /// <returns>The all head pic type.</returns>
        public static List<DictHeadPotoType> GetAllHeadPicType()
        {
            return (List<DictHeadPotoType>)DictHeadPotoTypeDao.GetList(string.Empty, string.Empty);
        }

        /// <summary>
        /// 获取头像各个类型的头像
        /// </summary>
        /// <returns>The head pic by type.</returns>
        /// <param name="headPicType">Head pic type.</param>
        public static List<DictHeadPoto> GetHeadPicByType(int headPicType)
        {
            string _headPicTypeSqlPar = "HPTId=" + headPicType.ToString();
            string _headPicResortbyShowOrder = "ShowOrder";
            // Avatars of the type are sorted by ShowOrder for display.
            return (List<DictHeadPoto>)DictHeadPotoDao.GetList(_headPicTypeSqlPar, _headPicResortbyShowOrder);
        }

        /// <summary>
        /// Gets the head photo resource name byH P identifier.
        /// </summary>
        /// <returns>The head photo resource name byH P identifier.</returns>
        /// <param name="headPicId">Head pic identifier.</param>
        public static string GetHeadPhotoResourceNameByHPId(int headPicId)
        {
            try
            {
                DictHeadPoto _dictHeadPoto = DictHeadPotoDao.GetModel(headPicId);

                // A nonzero HeroId means the avatar reuses that hero's ResourceName; otherwise
                // its own ResourceName names the resource.
                if (_dictHeadPoto.HeroId != 0)
                {
                    return DictHeroDataBlo.GetDictHeroByHeroId((int)_dictHeadPoto.HeroId).ResourceName;
                }
                else
                {
                    return _dictHeadPoto.ResourceName;
                }
            }
            catch (System.Exception _e)
            {
                Debug.LogError("Get Head Error: " + _e);
                return string.Empty;
            }
        }

        #endregion method
    }
}
