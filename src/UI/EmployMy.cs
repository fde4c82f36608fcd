/*
 * Manages the player's own stationed-hero panel as a row of slots, with the allowed count read
 * from the VIP table. _placeHeroDic maps a slot index to its EmployIcon object, an active flag and
 * the bound UIEmploy record. Slots are created in Init. Adds, recalls and refreshes then move
 * slots between the filled and empty states instead of creating or destroying them. Adding and
 * recalling keep UIEmploy.myEmploys and UIEmploy's registered-id set (Add/Remove) in step with the
 * slots. The displayed count is recomputed from active slots. Init sets the limit and creates the
 * slots that the other methods walk.
 */
using UnityEngine;
using Com.Game.Module.Widget;
using System.Collections.Generic;
using System;
using Com.Cyvenex.H1.Blo;

namespace UI
{
    public class EmployMy : MonoBehaviour
    {
        //自己派驻武将展示队列信息
        private class SubEmployGameObject
        {
            /// <summary>
            /// When true, the slot shows a hero and m_EmployObj is its record. Recall, reposition
            /// and the empty Init path set it false with a null record.
            /// </summary>
            public bool m_Active;
            public GameObject m_GameObj;
            public UIEmploy m_EmployObj;//绑定派驻信息

            public SubEmployGameObject(bool hasEmploy,GameObject emploObj,UIEmploy employ)
            {
                m_Active = hasEmploy;
                m_GameObj = emploObj;
                m_EmployObj = employ;
            }
        }


        //---------------------------------------------------------------------
        //是否激活菜单
        public GameObject introduceGameObj;

        //搜索武将界面
        public GameObject selectHeroGameObj;
        //当前摆放的武将数量
        private int m_CurrentPlaceHeroCount = 0;
        //当前允许摆放的武将数量
        private int m_AllowPlaceHeroCount = 0;
        //当前摆放数量的显示
        public UILabel hasPlaceHeroCount;

        #region 召回武将相关
        /// <summary>
        /// Confirmation dialog for a recall; OnClickBackTeamButton opens it and OnSubmitBackTeam
        /// closes it.
        /// </summary>
        public GameObject employBackTeamGameObj;    //武将召回确定页面
        public EmployIcon employIconPrefab;         //侍卫预设
        #endregion

        public UIGrid grid;     //侍卫网格队列

        //记录当前需要召回的武将序号
        public int m_BackTeamHeroID = 0;

        //派驻武将展示
        private Dictionary<int, SubEmployGameObject> _placeHeroDic = new Dictionary<int, SubEmployGameObject>();

        //存储所有武将
        private List<GameObject> _employGameObjectList = new List<GameObject>();

        /// <summary>
        /// Parallel to _employGameObjectList and filled only by RepositionGameObject. Index i in
        /// both lists describes the same filled slot.
        /// </summary>
        private List<UIEmploy> _employObjList = new List<UIEmploy>();

        //-----------------------------------------------------------------------
        public UIScrollView scrollView;
        //-----------------------------------------------------
        public void OpenIntroduce()
        {
            introduceGameObj.SetActive(true);
            introduceGameObj.GetComponent<EmployIntroduce>().OpenMe();
        }

        public void OpenSelectHero()
        {
            // Stops the selector from opening once the active count reaches the VIP limit. For
            // example, 3 of 3 shows text 4622 formatted with 3.
            if (m_CurrentPlaceHeroCount >= m_AllowPlaceHeroCount)
            {
                BoxManager.CreatePopupTextBox(string.Format(LanguageTools.GetText(4622), m_AllowPlaceHeroCount));
                return;
            }
            selectHeroGameObj.SetActive(true);
            selectHeroGameObj.GetComponent<EmploySelectHero>().Init();
        }
        //-----------------------------------------------------
        public void UpdateUI()
        {
            // This count is taken from UIEmploy first, but SetPlaceHeroCount below replaces it
            // with the number of active slots.
            m_CurrentPlaceHeroCount = UIEmploy.GetMyEmployCount();
            foreach(UIEmploy employ in UIEmploy.myEmploys)
            {
                ModifyEmploy(employ);
            }
            RepositionGameObject();
            SetPlaceHeroCount();
        }


        public void ModifyEmploy(UIEmploy employ)
        {
            // Puts the record into the first empty slot met during enumeration, but only if
            // UIEmploy.Is reports the hero id as unregistered. Registering the id with
            // UIEmploy.Add stops the same record from filling a second slot on a later UpdateUI.
            // Records that are already registered change nothing.
            foreach (KeyValuePair<int, SubEmployGameObject> kvp in _placeHeroDic)
            {
                SubEmployGameObject subEmployObj = kvp.Value;
                if (subEmployObj.m_Active == false && 
                    UIEmploy.Is(employ.heroid) == false)
                {
                    // EarnMoney and hadUserTime (milliseconds) become the earnings and time labels
                    // of the icon.
                    subEmployObj.m_GameObj.GetComponent<EmployIcon>().Switch(employ.heroid, employ.EarnMoney,employ.hadUserTime);
                    subEmployObj.m_Active = true;
                    subEmployObj.m_EmployObj = employ;
                    UIEmploy.Add(employ.heroid);
                    SetPlaceHeroCount();
                    return;
                }
            }
        }
        //------------------------------------------------------
        //初始化派驻武将
        public void Init()
        {
            // The slot limit comes from the VIP table, keyed by the player's VIP level.
            int level = StaticData.LoginUserInfo.vipLevel;
            m_AllowPlaceHeroCount = DictVIPDataBlo.GetVipCount(level, 0, 104);
            // InitHasPlaced claims keys 0..n-1 for the n stationed records. InitNotPlace then
            // skips any key already taken. For example, with 2 stationed and a limit of 5 on the
            // first Init, keys 0 and 1 are filled and keys 2, 3 and 4 are added empty. If there
            // are more stationed records than the limit, no empty slot is made.
            InitHasPlaced();
            InitNotPlace();
            SetPlaceHeroCount();
        }

        //获取当前删除对象池的大小
        private int GetPlaceObjCachePoolSize()
        {
            // Counts active slots; an empty dictionary gives 0.
            if (_placeHeroDic.Count == 0)
            {
                return 0;
            }
            int count = 0;
            foreach (KeyValuePair<int, SubEmployGameObject> kvp in _placeHeroDic)
            {
                if (kvp.Value.m_Active)
                {
                    count++;
                }
            }
            return count;
        }

        //初始化已经摆放的侍卫
        void InitHasPlaced()
        {
            // The position of a record in myEmploys is its dictionary key. Keys already present
            // are skipped, so a repeated call adds nothing and does not refresh slots that already
            // exist.
            int index = 0;
            foreach (UIEmploy info in UIEmploy.myEmploys)
            {
                if (!_placeHeroDic.ContainsKey(index))
                {
                    GameObject obj = GetEmployInst(info.heroid, info.EarnMoney, info.hadUserTime);
                    grid.AddChild(obj.transform);
                    obj.transform.localScale = Vector3.one;
                    _placeHeroDic.Add(index, new SubEmployGameObject(true,obj,info));
                }
                ++index;
            }
        }

        //初始化空缺插槽
        void InitNotPlace()
        {
            // Starts at the current count, which is still 0 on a first Init, so ContainsKey is
            // what prevents overwriting the slots made by InitHasPlaced.
            for (int i = m_CurrentPlaceHeroCount; i < m_AllowPlaceHeroCount; i++)
            {
                if (!_placeHeroDic.ContainsKey(i))
                {
                    GameObject obj = GetEmployInst();
                    grid.AddChild(obj.transform);
                    obj.transform.localScale = Vector3.one;
                    _placeHeroDic.Add(i, new SubEmployGameObject(false, obj, null));

                }
            }

            // Lays out every slot once both passes have added their children.
            grid.Reposition();
        }

        /// <summary>
        /// The default heroid of -1 produces the empty-slot view; any other id produces the filled
        /// view with the given earnings and time.
        /// </summary>
        private GameObject GetEmployInst(int heroid = -1, int exp = 0, long time = 0L)
        {
            EmployIcon icon = Instantiate(employIconPrefab) as EmployIcon;
            if (heroid == -1)
            {
                icon.Init();
            }
            else
            {
                icon.Init(heroid, exp, time);
            }
            icon.gameObject.transform.localScale = Vector3.one;
            icon.gameObject.transform.localPosition = Vector3.zero;
            return icon.gameObject;
        }

        private void SetPlaceHeroCount()
        {
            // The count is always rebuilt from active slots, so the label reads, for example,
            // "2/5" even if the counter was changed separately.
            m_CurrentPlaceHeroCount = GetPlaceObjCachePoolSize();
            hasPlaceHeroCount.text = m_CurrentPlaceHeroCount + "/" + m_AllowPlaceHeroCount;
        }

        //移除派驻武将
        private void RemoveEmployHero(int heroId)
        {
            // Looks for the active slot whose icon reports heroId. It unregisters the id, empties
            // the slot, and removes the first matching record from myEmploys. If no active slot
            // matches, nothing changes.
            foreach (KeyValuePair<int, SubEmployGameObject> kvp in _placeHeroDic)
            {
                SubEmployGameObject subEmployObj = kvp.Value;
                if (subEmployObj.m_Active == true)
                {
                    int tHeroId = subEmployObj.m_GameObj.GetComponent<EmployIcon>().GetHeroID();
                    if (tHeroId == heroId)
                    {
                        UIEmploy.Remove(heroId);
                        subEmployObj.m_GameObj.GetComponent<EmployIcon>().Switch();
                        subEmployObj.m_Active = false;
                        subEmployObj.m_EmployObj = null;
                        //移除武将
                        for (int i = 0; i < UIEmploy.myEmploys.Count; i++)
                        {
                            UIEmploy temp = UIEmploy.myEmploys[i];
                            if (temp.heroid == heroId)
                            {
                                UIEmploy.myEmploys.Remove(temp);
                                // The loop breaks straight after the removal, so the index shift
                                // caused by List.Remove never affects the iteration.
                                break;
                            }
                        }
                        m_CurrentPlaceHeroCount--;
                        SetPlaceHeroCount();
                        return;
                    }
                }
            }
        }

        //----------------------------------------------------------------------
        //召回武将
        public void OnClickBackTeamButton(GameObject heroIconObj)
        {
            // Reads the id that EmployIcon.Init attached to the portrait and keeps it so that
            // OnSubmitBackTeam knows which hero to recall.
            m_BackTeamHeroID = heroIconObj.GetComponent<EmployHeroId>().heroId;
            employBackTeamGameObj.GetComponent<EmployBackTeam>().Open(m_BackTeamHeroID);
        }

        public void OnSubmitBackTeam()
        {
            // Updates only the local slots and lists before closing the dialog; no request is sent
            // here.
            RemoveEmployHero(m_BackTeamHeroID);
            employBackTeamGameObj.GetComponent<EmployBackTeam>().Close();
        }

        //添加派驻武将
        public void AddEmployHero(int heroId,int exp,int level,long time)
        {
            // Fills the first empty slot met. A new record is built from the hero table and the
            // login user's id and name, then appended to myEmploys so that later reposition and
            // recall calls find it.
            foreach (KeyValuePair<int, SubEmployGameObject> kvp in _placeHeroDic)
            {
                SubEmployGameObject subEmployObj = kvp.Value;
                if (subEmployObj.m_Active == false)
                {
                    subEmployObj.m_GameObj.GetComponent<EmployIcon>().Switch(heroId, exp,time);
                    subEmployObj.m_Active = true;
                    UIHero hero = UIHero.GetHeroById(heroId);
                    UIEmploy temp = new UIEmploy(StaticData.LoginUserInfo.playerId, hero.heroId, hero.Level, hero.Star, hero.Quality, StaticData.LoginUserInfo.name, 0, exp, 0L);
                    UIEmploy.Add(heroId);
                    UIEmploy.myEmploys.Add(temp);
                    subEmployObj.m_EmployObj = temp;
                    m_CurrentPlaceHeroCount++;
                    SetPlaceHeroCount();
                    // Tells the selector to drop the chosen hero's list entry now that the hero
                    // occupies a slot.
                    selectHeroGameObj.GetComponent<EmploySelectHero>().AddHeroOk();
                    return;
                }
            }
            // Reached only when every slot is active.
            BoxManager.CreatePopupTextBox(string.Format(LanguageTools.GetText(4622), m_AllowPlaceHeroCount));
        }

        //重新调整所有序列顺序
        private void RepositionGameObject()
        {
            //预存一个没有派驻武将的列表
            List<GameObject> tempNoEmployHero = new List<GameObject>();
            // Rebuilds the dictionary so that filled slots take keys 0..n-1 in ascending hero
            // level and empty slots follow. For example, {0: empty, 1: level 30, 2: level 10}
            // becomes {0: level 10, 1: level 30, 2: empty}. The same objects are reused, not
            // recreated.
            _employGameObjectList.Clear();
            _employObjList.Clear();
            int allCount = _placeHeroDic.Count;

            //先遍历出来记录已经派驻武将
            foreach (KeyValuePair<int, SubEmployGameObject> kvp in _placeHeroDic)
            {
                SubEmployGameObject subEmployObj = kvp.Value;
                if (subEmployObj.m_Active)
                {
                    AddSubEmployObj(subEmployObj.m_GameObj, subEmployObj.m_EmployObj);
                }
                else
                {
                    tempNoEmployHero.Add(subEmployObj.m_GameObj);
                }
            }
            //先清空总序列
            _placeHeroDic.Clear();

            for (int i = 0; i < _employGameObjectList.Count; i++)
            {
                _placeHeroDic.Add(i, new SubEmployGameObject(true, _employGameObjectList[i],_employObjList[i]));
            }

            for (int i = _employGameObjectList.Count; i < allCount; i++)
            {
                // Empty objects are taken in their original order, offset by the number of filled
                // slots.
                _placeHeroDic.Add(i, new SubEmployGameObject(false, tempNoEmployHero[(i - _employGameObjectList.Count)],null));
            }

            // Each icon is re-initialized from its bound record, or switched to empty when it has
            // none.
            foreach (KeyValuePair<int, SubEmployGameObject> kvp in _placeHeroDic)
            {
                SubEmployGameObject subEmployObj = kvp.Value;
                if (subEmployObj.m_Active == true && subEmployObj.m_EmployObj != null)
                {
                    subEmployObj.m_GameObj.GetComponent<EmployIcon>().Switch(subEmployObj.m_EmployObj.heroid, 
                        subEmployObj.m_EmployObj.EarnMoney, 
                        subEmployObj.m_EmployObj.hadUserTime);
                }
                else
                {
                    subEmployObj.m_GameObj.GetComponent<EmployIcon>().Switch();
                }
            }
        }

        //根据侍卫等级添加侍卫（保证添加侍卫有序）
        private void AddSubEmployObj(GameObject emloyGameObj,UIEmploy employ)
        {
            // Insertion by level, read from the hero table through the icon's hero id. The new
            // object goes before the first entry with a strictly higher level, so equal levels
            // keep arrival order and the list stays ascending.
            int index = 0;
            for (index = 0; index < _employGameObjectList.Count; index++)
            {
                if (UIHero.GetHeroById(_employGameObjectList[index].GetComponent<EmployIcon>().GetHeroID()).Level >
                    UIHero.GetHeroById(emloyGameObj.GetComponent<EmployIcon>().GetHeroID()).Level)
                {
                    _employGameObjectList.Insert(index, emloyGameObj);
                    _employObjList.Insert(index, employ);
                    return;
                }
            }
            _employGameObjectList.Add(emloyGameObj);
            _employObjList.Add(employ);
        }
    }
}
