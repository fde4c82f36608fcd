/*
 * Caches hired heroes ("employs") and item data on the client, both built from server records.
 * UIEmploy objects come either from EmployInfo records or from PlayerFightingObj snapshots, which
 * are turned into UIHero objects. Static lists hold the player's own, other players' and battle
 * employs. The normal-level, expedition and mineral-attack slots are cleared before each single
 * entry is added. A glance dictionary maps employs to optional callbacks: a CSGetHeroInfo request
 * is sent, and its reply refreshes the matching entry and may invoke that callback. UIEquipment
 * wraps dictionary goods whose held counts live in StaticData.Goods, works out craftable counts
 * recursively from recipes, and syncs or sells goods over HTTP.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.DbModel;
using UI;

//这里仍然放佣兵的缓存
namespace UI
{
    /// <summary>
    /// Plain holder with two public int fields and an empty constructor; it has no logic of its
    /// own.
    /// </summary>
    public class UIBBItemData
    {
        public int cbgood;
        public int cbequip;

        public UIBBItemData()
        {

        }
    }

    /// <summary>
    /// Plain holder of per-hero values with public fields and an empty constructor; it has no logic
    /// of its own.
    /// </summary>
    public class UIBBHeroData
    {
        public int heroid;
        public int star;

        public int level;
        public int quality;
        public int hp;
        public bool isdie;
        public int skillid;
        public int skilllv;

        public UIBBHeroData()
        {
        }
    }
    /// <summary>
    /// Each instance is one hired-hero record; the static members are shared caches that every
    /// screen reads and replaces.
    /// </summary>
    public class UIEmploy
    {
        /// <summary>
        /// Values start at 1, not 0, so a default(BattleType) matches no member; the employtype
        /// field avoids that by starting as PVE.
        /// </summary>
        public enum BattleType
        {
           PVE = 1,
           YuanZheng = 2,
           GuMu = 3,
        }

        public enum State
        {
            /// <summary>
            /// 空闲状态，没有被雇佣，玩家个人雇佣和佣兵市场雇佣的时候可用
            /// </summary>
            IDLE = 0,
            /// <summary>
            /// 被雇佣状态，已经被雇佣，妹子市场的时候可用
            /// </summary>
            HIRED = 1,
            /// <summary>
            /// 雇佣正在休息状态，可以重新做为雇佣被选择
            /// </summary>
            GUARD = 2,
        }

        /// <summary>
        /// Set only by the EmployInfo constructor; the other constructors leave it 0.
        /// </summary>
        public int employid;
        /// <summary>
        /// True only when the server's isEmploy equals 1; any other value reads as not employed.
        /// </summary>
        public bool isEmployed;
        public BattleType employtype = BattleType.PVE;
        public int heroid;
        public string nickName;
        public string pIconUrl;
        public int gender;
        public int cost;
        public int level;
        public int solt;
        public int vipLevel;
        public int rank;
        public int heroLev;
        public int heroQuality;
        public int heroStar;
        /// <summary>
        /// createTime is the converted DateTime, while createUtcTime keeps the raw server number
        /// that hadUserTime subtracts from.
        /// </summary>
        public DateTime createTime;
        public long createUtcTime;
        public int cache_hireprice;        
        public int HeroGoldPricePower;
        public int HeroDiamondPricePower;
        public State state;
        /// <summary>
        /// Owning player's id; paired with heroid, it is the lookup key in the battle and glance
        /// caches, and SetEmployHeroInst overwrites it with the snapshot player's PId.
        /// </summary>
        public long fightinstid;
        public int heroPower;
        /// <summary>
        /// Backing field starts at 0, and the setter logs every change, including the ones made
        /// inside the constructors.
        /// </summary>
        protected int earn_money = 0;
        public int EarnMoney
        {
            set
            {
                Debug.Log("SET EARN MONEY!!!!! From:" + earn_money + " To:" + value);
                earn_money = value;
            }
            get { return earn_money; }
        }
        /// <summary>
        /// Milliseconds the hero has been stationed (server clock); 0 for a record without its station time.
        /// </summary>
        public long hadUserTime
        {
            // Example: with createUtcTime 1000 and ServerTimerTool.US_1970 at 5000, the result is
            // 4000; a createUtcTime of 0 or below gives 0.
            get { return createUtcTime > 0 ? ServerTimerTool.US_1970 - createUtcTime : 0L; }
        }
        /// <summary>
        /// Filled only by SetEmployHeroInst; GetGlanceEmployInfo treats a null here, or a null
        /// heroInfos, as details not yet loaded and sends a request.
        /// </summary>
        public Com.Cyvenex.H1.DbModel.InstPlayer instPlayer;
        /// <summary>
        /// Returns the live list, not a copy, so callers that edit it change this employ; it is
        /// null until SetHeroNormalLevelInst or SetEmployExpeditionHeroInfo assigns it.
        /// </summary>
        public List<UIHero> GetHerosInst()
        {
            return heros;
        }
        public List<HeroInfo> heroInfos;

        /// <summary>
        /// Shared expedition hero data: SetEmployExpeditionHeroInfo stores it,
        /// GetEmployExpeditionHeroInfo creates or refreshes it, and ClearEmployExpeditionHeroInfo
        /// drops it without touching expeditionEmploys.
        /// </summary>
        public static ExpeditionHeroInfo expeditionHeroInfo = null;

        /// <summary>
        /// On a 0 to 100 scale: the EmployInfo constructor starts them at 100 and 0,
        /// SetHeroNormalLevelInst overwrites them with the spare values, and the mineral-attack
        /// code divides them by 100.
        /// </summary>
        public float hp = default(float);
        public float anger = default(float);
        /// <summary>
        /// This class only ever sets it to true, in SetHeroNormalLevelInst when a hero's spare HP
        /// is 0 or less.
        /// </summary>
        public bool isDead;

        /// <summary>
        /// Defaults to true; the expedition entry built by SetEmployExpeditionHeroInfo is created
        /// with false.
        /// </summary>
        public bool canChange = true;

        public static UIHero selectHero;
        public static bool employChanged;
        public List<UIHero> heros;

        /// <summary>
        /// Kept free of duplicates by Add, so Remove takes out the single copy.
        /// </summary>
        public static List<int> employHeroIds = new List<int>();
        public static List<UIEmploy> myEmploys = new List<UIEmploy>();
        public static List<UIEmploy> otherEmploys = new List<UIEmploy>();
        public static List<int> mineralHeros = new List<int>();
        public static List<UIEmploy> battleEmploys = new List<UIEmploy>();
        public static List<UIEmploy> normalLevelEmploys = new List<UIEmploy>();
        public static List<UIEmploy> glanceCache = new List<UIEmploy>();
        public static List<UIEmploy> expeditionEmploys = new List<UIEmploy>();
        /// <summary>
        /// Keys are UIEmploy objects compared by reference, since UIEmploy overrides neither Equals
        /// nor GetHashCode; lookups instead scan every pair for a matching fightinstid and heroid.
        /// A value is the callback to run when details arrive, and it may be null.
        /// </summary>
        private static Dictionary<UIEmploy, UpdateEmploy> glanceDic = new Dictionary<UIEmploy, UpdateEmploy>();
        /// <summary>
        /// Holds at most one entry, because FillMineraAttackEmployHero clears the list before
        /// adding.
        /// </summary>
        private static List<MineralAttackHero> mineralAttackHeros = new List<MineralAttackHero>();
        public static List<int> lockHeroIds = new List<int>();
        /// <summary>
        /// Used by the caches, which fill fightinstid, heroid and heros afterwards.
        /// </summary>
        public UIEmploy() { }

        /// <summary>
        /// Copies a server employ record; hp starts full at 100 and anger at 0, and heros stays
        /// null until a snapshot is applied.
        /// </summary>
        public UIEmploy(EmployInfo info)
        {
            this.employid = info.id;
            this.fightinstid = info.PId;
            this.heroid = info.heroId;
            this.heroLev = info.heroLev;
            this.heroQuality = info.heroQuality;
            this.heroStar = info.heroStar;
            this.isEmployed = (info.isEmploy == 1);
            this.nickName = info.nickName;
            this.createTime = ServerTimerTool.Java2CSTime(info.createTime);
            this.createUtcTime = info.createTime;
            this.cost = info.costMoney;
            this.EarnMoney = info.getMoney;
            this.heroPower = info.heroPower;
            this.hp = 100.0f;
            this.anger = 0.0f;
        }

        /// <summary>
        /// Builds a record without an EmployInfo; employid, isEmployed, hp and anger keep their
        /// defaults, so hp is 0 here rather than 100.
        /// </summary>
        public UIEmploy(long pid, int heroId, int lev, int star, int quality, string name, int costMoney, int getMoney, long createTimeUtc)
        {
            this.fightinstid = pid;
            this.heroid = heroId;
            this.heroLev = lev;
            this.heroStar = star;
            this.heroQuality = quality;
            this.nickName = name;
            this.cost = costMoney;
            this.EarnMoney = getMoney;
            this.createUtcTime = createTimeUtc;
        }

        /// <summary>
        /// fightinstid must be set before SetHeroNormalLevelInst runs, because each built hero
        /// copies it into OwnerPId; nickName and fightinstid are both replaced by the snapshot
        /// player's values.
        /// </summary>
        private void SetEmployHeroInst(PlayerFightingObj fightingObj)
        {
            Com.Cyvenex.H1.DbModel.InstPlayer player = ProtoToModel.toInstPlayer(fightingObj.instPlayers);
            instPlayer = player;
            heroInfos = fightingObj.heroInfos;
            fightinstid = player.PId;
            nickName = player.NickName;
            SetHeroNormalLevelInst(fightingObj);
        }

        /// <summary>
        /// Same path as SetHeroMineralAttackInst: both apply a full snapshot to this employ.
        /// </summary>
        public void SetHeroExpeditionInst(PlayerFightingObj fightingObj)
        {
            SetEmployHeroInst(fightingObj);
        }

        /// <summary>
        /// Stores the info every time, but builds an expedition employ only when none is cached, so
        /// an existing entry keeps its heroes, hp and anger. When no entry exists, info must be
        /// non-null because its Hero is read. The new entry holds just that hero, is marked
        /// employed and cannot be changed.
        /// </summary>
        public static void SetEmployExpeditionHeroInfo(ExpeditionHeroInfo info)
        {
            expeditionHeroInfo = info;
            UIEmploy employ = GetEmpeditionEmploy();
            if (employ == null)
            {
                UIEmploy newEmploy = new UIEmploy();
                newEmploy.heros = new List<UIHero>();
                newEmploy.heros.Add(expeditionHeroInfo.Hero);
                newEmploy.isEmployed = true;
                newEmploy.canChange = false;
                FillExpeditonEmploy(newEmploy);
            }
        }

        /// <summary>
        /// Rebuilds the shared info from the cached expedition hero and its employ's hp and anger.
        /// With no hero cached, it returns whatever was stored, which may be null. The info object
        /// is created on first use.
        /// </summary>
        public static ExpeditionHeroInfo GetEmployExpeditionHeroInfo()
        {
            UIEmploy employ = GetEmpeditionEmploy();
            UIHero hero = GetExpeditionEmployHero();
            if (hero != null)
            {
                if (expeditionHeroInfo == null)
                {
                    expeditionHeroInfo = new ExpeditionHeroInfo();
                }
                // employ cannot be null here, because the hero was taken from
                // expeditionEmploys[0], which is the same entry.
                expeditionHeroInfo.SetExpeditionHeroData(hero.heroId, employ.hp, employ.anger);
                expeditionHeroInfo.Hero = hero;
            }
            return expeditionHeroInfo;
        }

        public static void ClearEmployExpeditionHeroInfo()
        {
            expeditionHeroInfo = null;
        }

        /// <summary>
        /// Builds one UIHero per HeroInfo, but the employ-level fields (heroid, star, level,
        /// quality, hp, anger) are overwritten on each pass, so with several infos the last one
        /// wins.
        /// </summary>
        public void SetHeroNormalLevelInst(PlayerFightingObj fightingObj)
        {            
            // Replaces the list rather than appending, so heroes from an earlier snapshot are
            // dropped.
            heros = new List<UIHero>();
            List<HeroInfo> infos = fightingObj.heroInfos;

            foreach (HeroInfo info in infos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerHero playerHero = ProtoToModel.toInstPlayerHero(info.instPlayerHeros);
                List<Com.Cyvenex.H1.DbModel.InstHeroEquip> equips = ProtoToModel.toInstHeroEquips(info.instHeroEquips);
                List<Com.Cyvenex.H1.DbModel.InstHeroSkill> skills = ProtoToModel.toInstHeroSkills(info.instHeroSkills);
                UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(playerHero.HeroId));
                hero.SetHeroData(playerHero);

                foreach (Com.Cyvenex.H1.DbModel.InstHeroEquip equip in equips)
                {
                    // Equipment rows whose GoodsId is 0 are skipped and never set on the hero.
                    if (equip.GoodsId == 0)
                    {
                        continue;
                    }
                    hero.SetEquip(equip);
                }

                foreach (Com.Cyvenex.H1.DbModel.InstHeroSkill skill in skills)
                {
                    hero.SetSkill(skill);
                }

                heroid = hero.heroId;
                heroStar = hero.Star;
                heroLev = hero.Level;
                heroQuality = hero.Quality;
                anger = info.sparePower;
                hp = info.spareHP;
                // Example: spareHP 0 sets hp to 0 and isDead to true; a later snapshot with
                // positive HP raises hp but leaves isDead true.
                if (info.spareHP <= 0)
                {
                    isDead = true;
                }
                // Runs once the hero's data, equipment and skills have all been set.
                hero.RefreshHeroAttribute();
                hero.IsEmploy = true;
                // Uses whatever fightinstid holds at this moment; through SetEmployHeroInst that
                // is the snapshot player's PId.
                hero.OwnerPId = fightinstid;
                heros.Add(hero);         
            }
        }

        /// <summary>
        /// Adding an id already present does nothing, which keeps the list duplicate-free.
        /// </summary>
        public static void Add(int heroId)
        {
            if (!employHeroIds.Contains(heroId))
            {
                employHeroIds.Add(heroId);
            }
        }

        public static void Remove(int heroId)
        {
            if (employHeroIds.Contains(heroId))
            {
                employHeroIds.Remove(heroId);
            }
        }

        public static bool Is(int heroId)
        {
            return employHeroIds.Contains(heroId);
        }

        /// <summary>
        /// A null argument leaves the cache as it was, while an empty list clears it;
        /// FillOtherEmploys and FillBattleEmployHeros follow the same rule.
        /// </summary>
        public static void FillMyEmploys(List<EmployInfo> infos)
        {
            if (infos != null)
            {
                myEmploys.Clear();
                foreach (EmployInfo info in infos)
                {
                    myEmploys.Add(new UIEmploy(info));
                }
            }
        }

        public static int GetMyEmployCount()
        {
            return myEmploys.Count;
        }

        /// <summary>
        /// Matches on heroid alone and returns the first hit, or null when none matches.
        /// </summary>
        public static UIEmploy GetEmployFormMyEmployByHeroId(int heroId)
        {
            foreach (UIEmploy employ in myEmploys)
            {
                if (employ.heroid == heroId)
                {
                    return employ;
                }
            }
            return null;
        }

        //其他玩家已存在雇佣列表
        public static void FillOtherEmploys(List<EmployInfo> infos)
        {
            if (infos != null)
            {
                otherEmploys.Clear();
                foreach (EmployInfo info in infos)
                {
                    otherEmploys.Add(new UIEmploy(info));
                }
            }
        }

        public static int GetOtherEmployCount()
        {
            return otherEmploys.Count;
        }

        /// <summary>
        /// Copies the ids into the shared list; null is ignored, and an empty list clears it.
        /// </summary>
        public static void FillMineralHeros(List<int> heroIds)
        {
            if (heroIds != null)
            {
                mineralHeros.Clear();
                mineralHeros.AddRange(heroIds);
            }
        }

        public static bool IsInMineral(int heroId)
        {
            return mineralHeros.Contains(heroId);
        }

        public static void FillBattleEmployHeros(List<EmployInfo> infos)
        {
            if (infos != null)
            {
                battleEmploys.Clear();
                foreach (EmployInfo info in infos)
                {
                    battleEmploys.Add(new UIEmploy(info));
                }
            }
        }

        public static int GetBattleEmployCount()
        {
            return battleEmploys.Count;
        }

        /// <summary>
        /// 根据玩家Id和英雄Id获取选择的雇佣
        /// </summary>
        /// <param name="pid"></param>
        /// <param name="heroId"></param>
        /// <returns></returns>
        public static UIEmploy GetBattleEmployById(long pid, int heroId)
        {
            // Both ids must match; the first match wins, and null is returned when none does.
            foreach (UIEmploy employ in battleEmploys)
            {
                if (employ.heroid == heroId && pid == employ.fightinstid)
                {
                    return employ;
                }
            }
            return null;
        }

        /// <summary>
        /// Single-slot cache: the previous employ is dropped before the new one is stored.
        /// </summary>
        public static void SetInstEmploy(UIEmploy employ)
        {
            normalLevelEmploys.Clear();
            normalLevelEmploys.Add(employ);
        }

        public static UIEmploy GetNormalLevelEmploy()
        {
            UIEmploy employ;
            if (normalLevelEmploys.Count > 0)
            {
                employ = normalLevelEmploys[0];
            }
            else
            {
                employ = null;
            }
            return employ;
        }

        public static UIHero GetEmployHeroInst()
        {
            // Returns the first hero of the stored employ, or null when the slot, its heros list
            // or that list is empty.
            if (normalLevelEmploys != null && normalLevelEmploys.Count > 0 && normalLevelEmploys[0].heros != null && normalLevelEmploys[0].heros.Count > 0)
            {
                return normalLevelEmploys[0].heros[0];
            }

            return null;
        }

        /// <summary>
        /// Appends without checking for duplicates; this list is separate from glanceDic.
        /// </summary>
        public static void AddGlanceCache(UIEmploy employ)
        {
            glanceCache.Add(employ);
        }

        /// <summary>
        /// Takes the hero out of the camp and saves the camp only when it is there, then empties
        /// the normal-level slot in every case.
        /// </summary>
        public static void ClearNormalLevelEmploy(int heroId)
        {
            if (StaticData.Camp.Contains(heroId))
            {
                StaticData.Camp.Remove(heroId);
                StaticData.SaveCamp(-1);
            }
            normalLevelEmploys.Clear();
        }

        /// <summary>
        /// Single-slot cache, like normalLevelEmploys.
        /// </summary>
        public static void FillExpeditonEmploy(UIEmploy employ)
        {
            expeditionEmploys.Clear();
            expeditionEmploys.Add(employ);
        }

        public static UIEmploy GetEmpeditionEmploy()
        {
            UIEmploy employ;
            if (expeditionEmploys.Count > 0)
            {
                employ = expeditionEmploys[0];
            }
            else
            {
                employ = null;
            }
            return employ;
        }

        /// <summary>
        /// Each check guards the next index, so the method returns null rather than throwing when
        /// the slot or its hero list is missing or empty.
        /// </summary>
        public static UIHero GetExpeditionEmployHero()
        {
            if (expeditionEmploys.Count == 0)
            {
                return null;
            }
            if (expeditionEmploys[0] == null)
            {
                return null;
            }
            if (expeditionEmploys[0].heros == null)
            {
                return null;
            }
            if (expeditionEmploys[0].heros.Count == 0)
            {
                return null;
            }
            return expeditionEmploys[0].heros[0];
        }

        public static void ClearExpeditonEmploy()
        {
            expeditionEmploys.Clear();
        }

        /// <summary>
        /// The lookup key is the snapshot player's PId plus the HeroId of the first HeroInfo, or 0
        /// when there is none. A matching entry is refreshed in place and, when notify is set, its
        /// callback runs. Otherwise a new entry is stored with a null callback, so a later
        /// GetGlanceEmployInfo finds loaded data and calls back at once.
        /// </summary>
        public static void PrepareGlanceEmployHeroInfo(PlayerFightingObj fightingObj, bool notify)
        {
            long glanceFightinstid = fightingObj.instPlayers.PId;
            int glanceHerocid = 0;
            // Only the first hero is read; the break ends the loop after it.
            foreach (HeroInfo heroinfo in fightingObj.heroInfos)
            {
                Com.Cyvenex.H1.DbModel.InstPlayerHero instPlayerHero = ProtoToModel.toInstPlayerHero(heroinfo.instPlayerHeros);
                glanceHerocid = instPlayerHero.HeroId;
                break;
            }

            foreach (KeyValuePair<UIEmploy, UpdateEmploy> e in glanceDic)
            {
                UIEmploy key = e.Key;
                UpdateEmploy value = e.Value;
                if (key.fightinstid == glanceFightinstid && key.heroid == glanceHerocid)
                {
                    // Only the key's fields change, not the dictionary, and the return right after
                    // ends the enumeration.
                    key.SetEmployHeroInst(fightingObj);
                    if (notify && value != null)
                    {
                        value(key);
                    }
                    return;
                }
            }
            UIEmploy uIEmploy = new UIEmploy();
            uIEmploy.SetEmployHeroInst(fightingObj);
            // Added after the loop ends, since adding to a Dictionary while enumerating it throws.
            // The new key's heroid comes from the last hero in the snapshot.
            glanceDic.Add(uIEmploy, null);
        }

        /// <summary>
        /// Example: asking for pid 5, hero 7 with no entry stores a placeholder with the callback
        /// and sends a request. The reply reaches PrepareGlanceEmployHeroInfo with notify set,
        /// fills that placeholder and runs the callback, provided the reply's ids are also 5 and 7.
        /// Otherwise a separate entry is made and this callback never runs.
        /// </summary>
        public static void GetGlanceEmployInfo(long pid, int heroId, UpdateEmploy callback)
        {
            foreach (KeyValuePair<UIEmploy, UpdateEmploy> pair in glanceDic)
            {
                UIEmploy employ = pair.Key;
                if (employ.fightinstid == pid && employ.heroid == heroId)
                {
                    // Replaces any earlier callback for this entry, so only the latest caller is
                    // notified when data arrives.
                    glanceDic[employ] = callback;
                    if (employ.heroInfos == null || employ.instPlayer == null)
                    {
                        GlanceEmployHeroInfo(pid, heroId);
                    }
                    else
                    {
                        // The details are already loaded, so the callback runs synchronously
                        // inside this call.
                        callback(employ);
                    }
                    // Returning right after the write means enumeration does not resume once the
                    // dictionary has changed.
                    return;
                }
            }
            UIEmploy newEmploy = new UIEmploy();
            newEmploy.fightinstid = pid;
            newEmploy.heroid = heroId;
            glanceDic.Add(newEmploy, callback);
            GlanceEmployHeroInfo(pid, heroId);
        }

        /// <summary>
        /// Sends a request only when no entry exists; nothing is stored until the reply arrives, so
        /// repeated calls before then send repeated requests.
        /// </summary>
        public static void PreloadGlanceEmployHeroInfo(long pid, int heroId)
        {
            foreach (KeyValuePair<UIEmploy, UpdateEmploy> pair in glanceDic)
            {
                UIEmploy employ = pair.Key;
                if (employ.fightinstid == pid && employ.heroid == heroId)
                {
                    return;
                }
            }
            PreloadGlanceEmplayNetwork(pid, heroId);
        }

        /// <summary>
        /// Any exception thrown while building or sending the request is swallowed, and no entry is
        /// created.
        /// </summary>
        private static void PreloadGlanceEmplayNetwork(long pid, int heroId)
        {
            try
            {
                CSGetHeroInfo request = new CSGetHeroInfo();
                request.heroId = heroId;
                request.PId = pid;
                NetManager.Instance.SendHttp(10216, request, new NetWork.Layer.HttpHandler(PreloadGlanceEmplayNetworkCallback), true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Failed replies are ignored; a successful one is cached with notify false, so no callback
        /// runs.
        /// </summary>
        private static void PreloadGlanceEmplayNetworkCallback(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                SCGetHeroInfo response = packet.PBody as SCGetHeroInfo;
                PrepareGlanceEmployHeroInfo(response.heroInfo, false);
            }
        }

        /// <summary>
        /// Returns the first cached hero for the pair, or null when the entry is missing or has no
        /// heroes yet.
        /// </summary>
        public static UIHero GetGlanceEmployHeroInfoFromCache(long pid, int heroId)
        {
            UIEmploy employ = GetGlanceEmployInfoFromCache(pid, heroId);
            if (employ != null && employ.heros != null && employ.heros.Count > 0 && employ.heros[0] != null)
            {
                return employ.heros[0];
            }
            return null;
        }

        public static UIEmploy GetGlanceEmployInfoFromCache(long pid, int heroId)
        {
            foreach (KeyValuePair<UIEmploy, UpdateEmploy> pair in glanceDic)
            {
                UIEmploy employ = pair.Key;
                if (employ.fightinstid == pid && employ.heroid == heroId)
                {
                    return employ;
                }
            }
            return null;
        }

        /// <summary>
        /// Same request as the preload, but its reply notifies the stored callback.
        /// </summary>
        private static void GlanceEmployHeroInfo(long pid, int heroId)
        {
            try
            {
                CSGetHeroInfo request = new CSGetHeroInfo();
                request.heroId = heroId;
                request.PId = pid;
                NetManager.Instance.SendHttp(10216, request, new NetWork.Layer.HttpHandler(GlanceEmployHeroInfoCallback), true);
            }
            catch (Exception)
            {
            }
        }

        private static void GlanceEmployHeroInfoCallback(NetWork.Layer.Packet packet, bool success)
        {
            if (success)
            {
                SCGetHeroInfo response = packet.PBody as SCGetHeroInfo;
                PlayerFightingObj fightingObj = response.heroInfo;
                PrepareGlanceEmployHeroInfo(fightingObj, true);
            }
        }

        /// <summary>
        /// Drops entries and callbacks alike; replies that arrive later create fresh entries with
        /// null callbacks.
        /// </summary>
        public static void ClearGlanceEmployHeroInfo()
        {
            glanceDic.Clear();
        }

        /// <summary>
        /// Replaces any current attack hero. hp and anger are turned into fractions, so hp 80 and
        /// anger 50 become 0.8 and 0.5.
        /// </summary>
        public static void FillMineraAttackEmployHeroInst(UIEmploy employ)
        {
            FillMineraAttackEmployHero(new MineralAttackHero(employ.heroid)
            {
                Employ = employ,
                PId = employ.fightinstid,
                Hp = employ.hp / 100f,
                Anger = employ.anger / 100f
            });
        }

        /// <summary>
        /// The values are on the employ's 0 to 100 scale. The employ keeps them as they are, and
        /// the attack hero gets them as fractions, as in FillMineraAttackEmployHeroInst.
        /// </summary>
        public static void SetMineraAttackEmployHpAndAnger(int hpValue, int angerValue)
        {
            MineralAttackHero mineraAttackEmployInst = GetMineraAttackEmployInst();
            if (mineraAttackEmployInst != null)
            {
                // Dividing by 100f keeps the fraction: 35 gives 0.35, whereas integer division
                // would give 0.
                mineraAttackEmployInst.Hp = hpValue / 100f;
                mineraAttackEmployInst.Anger = angerValue / 100f;
            }
            UIEmploy employ = mineraAttackEmployInst != null ? mineraAttackEmployInst.Employ : null;
            // The employ keeps the 0 to 100 values; when no attack hero is set, neither side
            // changes.
            if (employ != null)
            {
                employ.hp = hpValue;
                employ.anger = angerValue;
            }
        }

        /// <summary>
        /// Single-slot setter: the list is cleared first.
        /// </summary>
        private static void FillMineraAttackEmployHero(MineralAttackHero hero)
        {
            mineralAttackHeros.Clear();
            mineralAttackHeros.Add(hero);
        }

        public static MineralAttackHero GetMineraAttackEmployInst()
        {
            if (mineralAttackHeros == null)
            {
                return null;
            }
            if (mineralAttackHeros.Count == 0)
            {
                return null;
            }

            return mineralAttackHeros[0];
        }

        /// <summary>
        /// Each check calls GetMineraAttackEmployInst again, which returns the same single entry,
        /// and it stops at the first missing link.
        /// </summary>
        public static UIHero GetMineralAttackEmployHeroInst()
        {
            if (GetMineraAttackEmployInst() == null)
            {
                return null;
            }
            if (GetMineraAttackEmployInst().Employ == null)
            {
                return null;
            }
            if (GetMineraAttackEmployInst().Employ.heros == null)
            {
                return null;
            }
            if (GetMineraAttackEmployInst().Employ.heros.Count == 0)
            {
                return null;
            }
            return GetMineraAttackEmployInst().Employ.heros[0];
        }

        public static void ClearMineralAttackHeroEmploy()
        {
            mineralAttackHeros.Clear();
        }

        public void SetHeroMineralAttackInst(PlayerFightingObj fightingObj)
        {
            SetEmployHeroInst(fightingObj);
        }
    }

    /// <summary>
    /// One item type: the dictionary values plus the held count and time. The bag's entries are the
    /// instances kept in StaticData.Goods.
    /// </summary>
    public class UIEquipment
    {
        public int id = default(int);
        public int count = default(int);
        public int countMax = default(int);
        public EquipmentType type = default(EquipmentType);
        public int useLevel = default(int);
        public GoodsQuality quality = default(GoodsQuality);
        public int costGold = default(int);
        public int sellDiamond = default(int);
        public int typeid = default(int);
        public int goodsPiece = default(int);
        public string name = string.Empty;
        public string url = string.Empty;
        public string Info = string.Empty;
        public string icon = string.Empty;
        public int composeValue = default(int);
        public int extraValue = default(int);
        /// <summary>
        /// -1 when built from the dictionary alone; InitByGoods sets it from LastGetTime.
        /// Comparetor sorts on it.
        /// </summary>
        public long createUtcTime;
        
        public List<string> getaccess = new List<string>();

        /// <summary>
        /// 合成设置
        /// </summary>
        public List<int> compoundGoods = new List<int>();
        /// <summary>
        /// Parallel to compoundGoods: compoundNums[i] is how many of compoundGoods[i] the recipe
        /// needs, so it must be at least as long.
        /// </summary>
        public List<int> compoundNums = new List<int>();
        public List<int> goodscompound = new List<int>();

        /// <summary>
        /// Starts with a count of 0 and a time of -1; the recipe lists stay empty here.
        /// </summary>
        public UIEquipment(Com.Cyvenex.H1.DbModel.DictGoods goods)
        {
            useLevel = goods.NeedHeroLevel;
            count = 0;
            countMax = goods.StackNum;
            costGold = goods.SellPrice;
            icon = goods.ResourceName;
            name = goods.GoodsName;
            id = goods.GoodsId;
            Info = goods.Description;
            createUtcTime = -1L;
            type = (EquipmentType)goods.GTId;
            quality = (GoodsQuality)goods.GQId;
            sellDiamond = goods.SellDiamond;
            goodsPiece = DictGoodsBlo.GetGoodsNeedClipCount(goods.GoodsId);
            composeValue = goods.CompoundPrice;
        }

        public UIEquipment()
        {
        }

        /// <summary>
        /// Filled by GetSellGoodsMoneyByType and cleared after a successful sale.
        /// </summary>
        public static List<UIEquipment> sellGoods = new List<UIEquipment>();

        /// <summary>
        /// True when compoundGoods is empty; CouldCompoundCount then counts only what is held.
        /// </summary>
        public bool HasNoRecipe
        {
            get
            {
                return compoundGoods.Count == 0 && true;
            }
        }

        public List<int> GoodsCompound
        {
            get
            {
                return goodscompound;
            }
        }

        /// <summary>
        /// Example: a fragment of quality 3 gives "UI_suipian_kuang_3". A soul stone ignores
        /// quality, and other types, including a type of 0, use the weapon frame with the quality
        /// number.
        /// </summary>
        public string FrameSprite
        {
            get
            {
                string result = "UI_weapon_kuang_" + ((int)quality).ToString();
                if (type == EquipmentType.EQUIP_FRAGMEN || type == EquipmentType.ROULEAU_FRAGMEN)
                {
                    result = "UI_suipian_kuang_" + ((int)quality).ToString();
                }
                else if (type == EquipmentType.EQUIPMENT || (int)type == 0)
                {
                    result = "UI_weapon_kuang_" + ((int)quality).ToString();
                }
                else if (type == EquipmentType.SOUL_STONE)
                {
                    result = "UI_hunpo_kuang";
                }
                return result;
            }
        }

        /// <summary>
        /// Lists each ingredient as many times as the recipe needs it, repeating the same object.
        /// Example: recipe A x2, B x1 with only one A held gives A, A, B and canCompound false.
        /// Every recipe id must resolve through GetEquipById.
        /// </summary>
        public List<UIEquipment> GetCompoundList(out bool canCompound)
        {
            canCompound = true;
            List<UIEquipment> compoundList = new List<UIEquipment>();
            for (int i = 0; i < compoundGoods.Count; i++)
            {
                UIEquipment equipById = GetEquipById(compoundGoods[i]);
                if (equipById.count < compoundNums[i])
                {
                    canCompound = false;
                }
                for (int j = 0; j < compoundNums[i]; j++)
                {
                    compoundList.Add(equipById);
                }
            }
            
            return compoundList;
        }

        /// <summary>
        /// Returns the held count plus how many more could be crafted; each ingredient's own total,
        /// held plus craftable, is found recursively. Example: 1 held, needing A x2 (5 available)
        /// and B x3 (7 available): 5/2=2, 7/3=2, result 1+2=3. Recipes must not form a cycle, and
        /// each need must be positive.
        /// </summary>
        public int CouldCompoundCount()
        {
            if (HasNoRecipe)
            {
                return count;
            }
            int ownCount = this.count;
            // Starts at int.MaxValue so the first ingredient sets the minimum; the recipe is
            // non-empty here, so it is always replaced.
            int craftable = int.MaxValue;
            for (int i = 0; i < compoundGoods.Count; i++)
            {
                UIEquipment equipById = GetEquipById(compoundGoods[i]);
                int craftsFromPart = equipById.CouldCompoundCount() / compoundNums[i];
                // Any ingredient that allows no craft makes the whole recipe craft nothing, so the
                // loop stops early.
                if (craftsFromPart <= 0)
                {
                    craftable = 0;
                    break;
                }
                if (craftsFromPart < craftable)
                {
                    craftable = craftsFromPart;
                }
            }
            return ownCount + craftable;
        }

        /// <summary>
        /// A bag hit returns the shared instance, so changing its count changes the bag. Otherwise
        /// it builds a new instance from the dictionary with a count of 0, or returns null when the
        /// id is unknown.
        /// </summary>
        public static UIEquipment GetEquipById(int goodsId)
        {
            if (StaticData.Goods.Contains(goodsId))
            {
                return StaticData.Goods[goodsId];
            }
            // Goods not in the bag: the dictionary's goods, none of it held.
            Com.Cyvenex.H1.DbModel.DictGoods goods = DictGoodsBlo.GetGoodById(goodsId);
            return goods == null ? null : new UIEquipment(goods);
        }

        /// <summary>
        /// Sends a one-entry id-to-count map to StaticData.AddEquipment. The uint-to-int casts are
        /// unchecked, so values above int.MaxValue wrap to negative numbers.
        /// </summary>
        public static void AddEquipment(uint goodsId, uint num)
        {
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            dictionary[(int)goodsId] = (int)num;
            StaticData.AddEquipment(dictionary);
        }

        /// <summary>
        /// Reuses the add path with a negated count: 3 becomes -3.
        /// </summary>
        public static void SubEquipment(uint goodsId, uint num)
        {
            Dictionary<int, int> dictionary = new Dictionary<int, int>();
            dictionary[(int)goodsId] = -(int)num;
            StaticData.AddEquipment(dictionary);
        }

        public static void SyncFromServer()
        {
            CSRefreshGoods packet = new CSRefreshGoods();
            packet.type = 1;
            HTTPManager.Instance.Send(10265, packet, SyncFromServerCallback);
        }

        /// <summary>
        /// Sets each returned item's count directly, skipping SetCount's cap. The ADD_EQUIPMENT
        /// message is posted only after every count is updated, and failed replies change nothing.
        /// </summary>
        public static void SyncFromServerCallback(Packet packet, bool success)

        {
            if (success)
            {
                SCRefreshGoods screfreshGoods = (SCRefreshGoods)packet.PBody;
                List<Com.Cyvenex.H1.Communication.DbModel.InstPlayerGoods> playerGoods = screfreshGoods.playerGoods;
                foreach (Com.Cyvenex.H1.Communication.DbModel.InstPlayerGoods instPlayerGoods in playerGoods)
                {
                    StaticData.Goods[instPlayerGoods.GoodsId].count = instPlayerGoods.StackNum;
                }
                DataMessageTool.AddMessage(DataMessage.ADD_EQUIPMENT, 0);
            }
        }

        /// <summary>
        /// Copies the server count as it is, without the countMax cap.
        /// </summary>
        public void InitByGoods(Com.Cyvenex.H1.DbModel.InstPlayerGoods goods)
        {
            count = goods.StackNum;
            createUtcTime = goods.LastGetTime;
        }

        /// <summary>
        /// Caps at countMax but sets no lower bound, so negative values pass through. Example: with
        /// countMax 99, 120 becomes 99.
        /// </summary>
        public void SetCount(int value)
        {
            if (value > countMax)
            {
                count = countMax;
            }
            else
            {
                count = value;
            }
        }

        /// <summary>
        /// A negative value subtracts. Example: count 95 plus 10 with countMax 99 gives 99.
        /// </summary>
        public void AddCount(int value)
        {
            SetCount(count + value);
        }

        /// <summary>
        /// Applies the equipment listed in StaticData.VersionInfoSC.EquipmentInfos to the bag
        /// through StaticData.AddEquipment.
        /// </summary>
        public static void AddEquipemnt(object data)
        {
            StaticData.VersionInfoSC.EquipmentInfos.ToString();
            StaticData.AddEquipment(StaticData.VersionInfoSC.EquipmentInfos);
        }

        /// <summary>
        /// Sorts newest first: 200 against 100 returns -1, so 200 comes first. Dictionary-built
        /// items at -1 sort after every positive time.
        /// </summary>
        public static int Comparetor(UIEquipment x, UIEquipment y)
        {
            if (x.createUtcTime > y.createUtcTime) {
                return -1;
            }
            else if (x.createUtcTime < y.createUtcTime) {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns the ids of the bag entries of the given type; GetGoodsByGoodsType returns the
        /// shared objects themselves.
        /// </summary>
        public static List<int> GetGoodsIdByGoodsType(EquipmentType goodsType)
        {
            List<int> list = new List<int>();
            foreach (UIEquipment uiequipment in StaticData.Goods)
            {
                if (uiequipment.type == goodsType)
                {
                    list.Add(uiequipment.id);
                }
            }
            return list;
        }

        public static List<UIEquipment> GetGoodsByGoodsType(EquipmentType goodsType)
        {
            List<UIEquipment> list = new List<UIEquipment>();
            foreach (UIEquipment uiequipment in StaticData.Goods)
            {
                if (uiequipment.type == goodsType)
                {
                    list.Add(uiequipment);
                }
            }
            return list;
        }

        /// <summary>
        /// 获取到所有仅能出售的物品列表
        /// </summary>
        /// <param name="totalGold"></param>
        /// <returns></returns>
        public static List<UIEquipment> GetSellGoodsMoneyByType(out int totalGold)
        {
            // Rebuilds sellGoods alongside the returned list. Example: 3 items at 10 gold and 2 at
            // 25 give totalGold 80; items with a count of 0 are left out.
            List<UIEquipment> list = new List<UIEquipment>();
            totalGold = 0;
            sellGoods.Clear();
            foreach (UIEquipment uiequipment in StaticData.Goods)
            {
                if (uiequipment.type == EquipmentType.ONLY_SELL && uiequipment.count > 0)
                {
                    list.Add(uiequipment);
                    sellGoods.Add(uiequipment);
                    totalGold += uiequipment.costGold * uiequipment.count;
                }
            }
            return list;
        }

        /// <summary>
        /// The request carries no item list; SellGoodsHandle handles the reply.
        /// </summary>
        public static void SellGoodsInShop()
        {
            CSSellGoodsInShop packet = new CSSellGoodsInShop();
            NetManager.Instance.SendHttp(10034, packet, new NetWork.Layer.HttpHandler(SellGoodsHandle), true);
        }

        /// <summary>
        /// On success, every sell-only item's count is set to 0 locally, and the money is the sum
        /// of count times costGold taken before zeroing. It matches GetSellGoodsMoneyByType's total
        /// if counts have not changed in between.
        /// </summary>
        public static void SellGoodsHandle(Packet packet, bool success)
        {
            if (success)
            {
                int num = 0;
                foreach (UIEquipment uiequipment in StaticData.Goods)
                {
                    if (uiequipment.type == EquipmentType.ONLY_SELL)
                    {
                        num += uiequipment.count * uiequipment.costGold;
                        uiequipment.count = 0;
                    }
                }
                StaticData.LoginUserInfo.AddMoney(num);
                sellGoods.Clear();
            }
        }

        /// <summary>
        /// The physical attack the item gives (its Dict_Goods_Prop rows of that prop).
        /// </summary>
        public int PhysicalAttack
        {
            get { return SumProp(Com.Cyvenex.H1.DictEnum.DictPropEnum.PhyATK); }
        }

        /// <summary>
        /// The magic attack the item gives.
        /// </summary>
        public int MagicAttack
        {
            get { return SumProp(Com.Cyvenex.H1.DictEnum.DictPropEnum.MagATK); }
        }

        /// <summary>
        /// Sums ValNum over the base-prop rows with that prop id. The cast to int truncates toward
        /// zero, so 12.5 + 7.8 = 20.3 gives 20, and an item with no such row gives 0.
        /// </summary>
        private int SumProp(Com.Cyvenex.H1.DictEnum.DictPropEnum prop)
        {
            double sum = 0;
            foreach (Com.Cyvenex.H1.DbModel.DictGoodsProp row in DictGoodsBlo.GetGoodsAllBasePropByid(id))
            {
                if (row.PropId == (int)prop)
                {
                    sum += row.ValNum;
                }
            }
            return (int)sum;
        }

        /// <summary>
        /// The enchanting name of the item's quality at level 0.
        /// </summary>
        public string skill_Name
        {
            get { return DictEquipEnchantData.GetEnchantNameByLevelAndQuality((int)quality, 0); }
        }

        // Kept by UIHeroEquipment's copy of an equipment.
        public int equipConditionEnjoyLevel;
        public int equipConditionPotential;
        public int equipConditionstrengthLevel;
        public bool equipIsFromServer;
        public bool equipIsPay;
        public long equipPersonalId;
        public int equipStar;
        public List<int> equipwakeUpMaterials = new List<int>();
    }

    /// <summary>
    /// One attribute split into a base part and an extra part.
    /// </summary>
    public class HeroAttr
    {
        /// <summary>
        /// 额外的
        /// </summary>
        public float ExtraAttribute = 0.0f;
        /// <summary>
        /// 基础的
        /// </summary>
        public float HeroBaseAttribute = 0.0f;

        /// <summary>
        /// Example: base 100 and extra 25 give 125.
        /// </summary>
        public float TotalAttribute
        {
            get
            {
                return ExtraAttribute + HeroBaseAttribute;
            }
        }

        public HeroAttr()
        {
        }
    }
}
