/*
 * Lazily created singleton holding the login session: the credentials typed in the UI, the
 * server-assigned account id and token, the zone list with the chosen zone, and the login type.
 * Static helpers persist the account id, key, login type, version and last server id in
 * PlayerPrefs under fixed keys. InitConfigZoneList reads the last server id to preselect a zone,
 * and CleanLoginAccount deletes all five keys together. Reset drops the instance, so the next
 * Instance access rebuilds it from the constructor defaults. It also extracts the first entry of a
 * patch zip and offers a double Base64 encoder with a matching decoder.
 */
using UnityEngine;

using System.Collections.Generic;

using System;

using System.IO;

using System.Text;

using Com.Cyvenex.H1.Communication.DbModel;

using ICSharpCode.SharpZipLib.Zip;

using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictEnum;

namespace Com.Cyvenex.H1.Login
{
    public class LoginManager
    {
        #region [LMI]
        private static LoginManager instance = null;

        /// <summary>
        /// Private, so instances come only from Instance; the field initializers run first, then
        /// these assignments.
        /// </summary>
        private LoginManager()
        {
            mlstCZList = new List<ConfigZone>();

            mLastServer = null;

            mLoginType = LoginType.LOGIN_TYPE_NO;

            mSdkUserToken = string.Empty;

            IsCheckServerList = false;
        }

        /// <summary>
        /// 连接上次登录的账号类型
        /// </summary>
        public LoginType mLoginType;

        /// <summary>
        /// 界面输入的账号
        /// </summary>
        public string mUsername = string.Empty;

        /// <summary>
        /// 界面输入的密码
        /// </summary>
        public string mPassword = string.Empty;

        /// <summary>
        /// 服务器主动回发的账号ID
        /// </summary>
        public long mAccountId = -2;

        /// <summary>
        /// 本地保存的账号ID
        /// </summary>
        public long mLocalAccountId = -1;

        /// <summary>
        /// 账号key/sdk账号token/sdk渠道token
        /// </summary>
        public string mSdkUserToken = string.Empty;

        /// <summary>
        /// 选择登录的区
        /// </summary>
        public ConfigZone mLastServer;

        /// <summary>
        /// Filled by InitConfigZoneList; after it returns, new zones come first, then the rest by
        /// ZoneId from high to low.
        /// </summary>
        public List<ConfigZone> mlstCZList;

        public bool IsCheckServerList = false;

        /// <summary>
        /// 平台账号ID（sdk登录验证后服务器回发）
        /// </summary>
        public long curSdkId;

        /// <summary>
        /// 平台登录md5（sdk登录验证后服务器回发）
        /// </summary>
        public string curSdkMd5 = string.Empty;

        public static LoginManager Instance
        {
            get 
            {
                if (instance == null)
                {
                    instance = new LoginManager();
                }

                return instance;
            }
        }

        /// <summary>
        /// 在注销时候【docs中定义】需要进行重置
        /// </summary>
        public static void Reset() 
        {
            // Only the static reference is cleared: code still holding the old object keeps using
            // it, and PlayerPrefs are left untouched.
            instance = null;
        }

        /// <summary>
        /// Rebuilds the list from the reply. A zone matching the saved last-server id becomes the
        /// selection. An empty zoneInfos leaves no selection (null).
        /// </summary>
        public void InitConfigZoneList(Communication.SCAskZoneList zonelist)
        {
            if (mlstCZList == null)
            {
                mlstCZList = new List<ConfigZone>();
            }

            // Only the list is cleared. mLastServer keeps any earlier value, and the fallbacks
            // below run only while it is null, so an earlier selection survives a reply that
            // neither matches the saved id nor replaces it.
            mlstCZList.Clear();

            // Read once before the loop so each zone's id can be compared with the saved one; it
            // is -1 when nothing is saved.
            int clastLogServer = GetLastLoginServerID();
                        
            foreach (Communication.ConfigZone cz in zonelist.zoneInfos)
            {
                ConfigZone czItem = ProtoToModel.toConfigZone(cz);
                mlstCZList.Add(czItem);
                if (clastLogServer == czItem.ZoneId)
                {
                    mLastServer = czItem;
                }
            }

            // Worked example: ZoneIds 5, 2 and 9, with only 9 new. The ascending sort gives 2, 5,
            // 9, which the loop numbers as serverNO 1, 2, 3; CompServerList then orders them 9, 5,
            // 2.
            mlstCZList.Sort(CompSortServerList);

            for (int i = 1, cc = mlstCZList.Count + 1; i < cc; i++)
            {
                mlstCZList[i - 1].serverNO = i;
            }

            mlstCZList.Sort(CompServerList);

            // With a saved id of 2 the loop above has already picked zone 2; without a match,
            // GetNewZone picks 9 in the example.
            if (mLastServer == null)
            {
                mLastServer = GetNewZone();
            }

            // Reached only when no zone matched and none is new; after the descending sort, the
            // last element is the lowest ZoneId. An empty reply sets nothing here.
            if (mLastServer == null && mlstCZList.Count > 0)
            {
                mLastServer = mlstCZList[mlstCZList.Count - 1];
            }
        }

        /// <summary>
        /// Descending comparison on a key of ZoneId plus 10000 for new zones: new zone 3 scores
        /// 10003 and sorts ahead of old zone 50, which scores 50.
        /// </summary>
        private int CompServerList(ConfigZone a, ConfigZone b)
        {
            int ia = 0;
            if (a.IsNew)
            {
                ia = 10000;
            }
            ia += a.ZoneId;

            int ib = 0;
            if (b.IsNew)
            {
                ib = 10000;
            }
            ib += b.ZoneId;
            return ib.CompareTo(ia);
        }

        /// <summary>
        /// Ascending ZoneId order, used only to hand out the serverNO ordinals.
        /// </summary>
        private int CompSortServerList(ConfigZone a, ConfigZone b)
        {
            return a.ZoneId.CompareTo(b.ZoneId);
        }

        /// <summary>
        /// Returns the first new zone in the list's current order, or null; when called after the
        /// display sort, that is the new zone with the highest ZoneId.
        /// </summary>
        public ConfigZone GetNewZone() 
        {
            foreach (ConfigZone _CZ in mlstCZList)
            {
                if (_CZ.IsNew)
                {
                    return _CZ;
                }
            }
            return null;
        }

        /// <summary>
        /// 解压补丁文件
        /// </summary>
        public bool UnzipFile(string zipFileName, string toFile, string toFile_path)
        {
            // Any exception, from a missing zip to a failed write, is logged and reported as
            // false; by then toFile may already be deleted or partly written.
            try
            {
                FileInfo fi = new FileInfo(toFile);
                if (fi.Exists)
                {
                    // The previous output file is removed first, so it is gone even if extraction
                    // then fails.
                    fi.Delete();
                }

                using (ZipInputStream inputStream = new ZipInputStream(File.OpenRead(zipFileName)))
                {
                    // Only the first entry is extracted, into toFile; a zip with no entries still
                    // returns true and leaves no file.
                    ZipEntry entry = inputStream.GetNextEntry();
                    if (entry != null)
                    {
                        using (FileStream fileStream = File.Create(fi.FullName))
                        {
                            int size = 2048;
                            byte[] data = new byte[2048];
                            // Copies in 2048-byte chunks until Read returns 0 at the end of the
                            // entry.
                            while (true)
                            {
                                size = inputStream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    fileStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Debug.Log(e);
                return false;
            }
        }
        #endregion

        #region [账号数据相关]
        /// <summary>
        /// Keys for the five PlayerPrefs values; CleanLoginAccount deletes all of them.
        /// </summary>
        private static string SaveAccountIDKey = "KEY_ACCOUNTID";

        private static string SaveLoginTypeKey = "KEY_LOGINTYPE";

        private static string SaveAccountKeyKey = "KEY_ACCOUNTKEY";

        private static string SaveVersionKey = "KEY_VERSION";

        private static string SaveLastServerIDKey = "KEY_LASTSERVER";

        /// <summary>
        /// 清除本地登录账号信息
        /// </summary>
        public static void CleanLoginAccount() 
        {
            // Afterwards GetAccountID returns -1, GetLastLoginServerID returns -1 and GetLoginType
            // returns LOGIN_TYPE_NO, because PlayerPrefs falls back to the given default, or to 0
            // when none is given.
            PlayerPrefs.DeleteKey(SaveAccountIDKey);
            PlayerPrefs.DeleteKey(SaveLoginTypeKey);

            PlayerPrefs.DeleteKey(SaveAccountKeyKey);
            PlayerPrefs.DeleteKey(SaveVersionKey);

            PlayerPrefs.DeleteKey(SaveLastServerIDKey);
        }

        /// <summary>
        /// 账号
        /// </summary>
        public static string Username(string t)
        {
            // Returns the argument unchanged.
            return t;
        }

        /// <summary>
        /// 密码
        /// </summary>
        public static string Password(string t)
        {
            // Like Username, returns t as it is.
            return t;
        }

        /// <summary>
        /// Base64系统自己封装函数
        /// </summary>
        public static string B64Encode(string encodestr)
        {
            // Base64 is applied twice, each time over Encoding.Default bytes: "ab" becomes "YWI=",
            // then "WVdJPQ==".
            byte[] s = Encoding.Default.GetBytes(encodestr);

            encodestr = Convert.ToBase64String(s);

            s = Encoding.Default.GetBytes(encodestr);
            encodestr = Convert.ToBase64String(s);
            return encodestr;
        }

        /// <summary>
        /// Base64系统自己封装函数
        /// </summary>
        public static string B64Decode(string encodestr)
        {
            // Undoes B64Encode by decoding twice; input that is not valid Base64 at either step
            // throws FormatException.
            byte[] s = Convert.FromBase64String(encodestr);

            encodestr = Encoding.Default.GetString(s);            
            
            s = Convert.FromBase64String(encodestr);
            encodestr = Encoding.Default.GetString(s);

            return encodestr;
        }

        /// <summary>
        /// 获取账号唯一标识【服务器要求是！】
        /// </summary>
        public static string DeviceKey()
        {
            // Unity's per-device identifier, returned as it is.
            return SystemInfo.deviceUniqueIdentifier;
        }

        /// <summary>
        /// 获取本地保存的登录账换ID
        /// </summary>
        public static long GetAccountID()
        {
            // The id is stored as a string; a missing key yields "-1", and a stored value that is
            // not a number makes long.Parse throw.
            string _id = PlayerPrefs.GetString(SaveAccountIDKey,"-1");
            
            long id = long.Parse(_id);
            return id;
        }

        /// <summary>
        /// 保存账号ID
        /// </summary>
        public static void SaveAccountID(long id)
        {
            PlayerPrefs.SetString(SaveAccountIDKey, id.ToString());
        }

        /// <summary>
        /// 获取上次保存的登陆类型
        /// </summary>
        public static LoginType GetLoginType()
        {
            // No default is given, so a missing key reads as 0, which is LOGIN_TYPE_NO.
            return (LoginType)PlayerPrefs.GetInt(SaveLoginTypeKey);
        }

        /// <summary>
        /// 保存最近 登录类型
        /// </summary>
        public static void SetLoginType(LoginType lt)
        {
            PlayerPrefs.SetInt(SaveLoginTypeKey, (int)lt);
        }

        /// <summary>
        /// 获取上次的登录key
        /// </summary>
        public static string GetAccountKey()
        {
            return PlayerPrefs.GetString(SaveAccountKeyKey, string.Empty);
        }

        public static void SaveAccountKey(string akey)
        {
            PlayerPrefs.SetString(SaveAccountKeyKey, akey);
        }

        /// <summary>
        /// 检测保存的最近登录版本是否和目前版本匹配【匹配基础更新，不匹配不更新】
        /// </summary>
        public static bool CheckVersion(string v)
        {
            string s = PlayerPrefs.GetString(SaveVersionKey, string.Empty);
            // Exact, case-sensitive match with the saved string; a missing key reads as empty and
            // so never matches a non-empty v.
            return s.Equals(v);
        }

        public static void SetVersion(string v)
        {
            PlayerPrefs.SetString(SaveVersionKey, v);
        }

        /// <summary>
        /// 获取最近登录的服务器ID
        /// </summary>
        public static int GetLastLoginServerID()
        {
            // Returns -1 when nothing is saved; InitConfigZoneList compares this value with each
            // ZoneId.
            return PlayerPrefs.GetInt(SaveLastServerIDKey, -1);
        }

        public static void SaveLastLoginServerID(int id)
        {
            PlayerPrefs.SetInt(SaveLastServerIDKey, id);
        }

        /// <summary>
        /// 登录成功：记下账号ID和key，并保存到本地供下次快速登录
        /// </summary>
        public void SetLoginAccount(long accountId, string accountKey, LoginType lt)
        {
            // Updates the in-memory session first, then persists id, key and type, so
            // GetAccountID, GetAccountKey and GetLoginType can read them back after a restart.
            mAccountId = accountId;
            mSdkUserToken = accountKey;
            mLoginType = lt;
            SaveAccountID(accountId);
            SaveAccountKey(accountKey);
            SetLoginType(lt);
        }
        #endregion
        #region [Test]
        public static void LogTest() 
        {
            // Prints the saved values, not the in-memory fields; the account ID read throws if the
            // saved string is not numeric.
            Debug.Log(SaveAccountIDKey + ": " + GetAccountID());
            Debug.Log(SaveLoginTypeKey + ": " + GetLoginType());
            Debug.Log(SaveLastServerIDKey + ": " + GetLastLoginServerID());
        } 
        #endregion

        public enum LoginType
        {
            /// <summary>
            /// 0 is what GetLoginType returns when nothing has been saved.
            /// </summary>
            LOGIN_TYPE_NO = 0,
            LOGIN_TYPE_QUICK = 1,
            LOGIN_TYPE_ACCOUNT = 2
        }
    }
}
