using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Dao;
using Com.Cyvenex.H1.DbModel;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Starts and ends a battle, and runs it. StartBattle reads the copy (StaticData.CURRENT_COPY)
    /// and the player's team (StaticData.Camp), makes the fighters of both sides from the shipped
    /// tables, seeds the battle's random numbers (StaticData.battleRandomSeed) and sets up the HUD
    /// from its view; the battle then goes through its states (BattleStateType) in fixed steps of
    /// BattleTools.FRAME33 seconds, wave after wave, until one side has fallen or the time is out,
    /// and ends with the result and its page.
    /// </summary>
    public class BattleManager : MonoBehaviour
    {
        private static BattleManager instance;

        // The rivals stand this far from the origin, the player's side as far on the other.
        public const float START_X = 400;
        public const float DEFAULT_TIME = 90;

        /// <summary>
        /// The kind of copy being fought.
        /// </summary>
        public CopyType Type;
        public BattleStateType battleState;
        public bool IsBattleWin { get; set; }
        public bool IsBattling { get; set; }
        public int Round;
        public List<BattleCharactor> m_team = new List<BattleCharactor>();
        public List<BattleCharactor> rivals = new List<BattleCharactor>();
        public BattleUIObj tip;
        public Transform particleContainer;
        public AudioClip SoundFalue;
        // Seconds of fighting left, and the battle time gone by.
        public float timeLeft;
        public float battleTime;
        private List<List<CharactorData>> waves = new List<List<CharactorData>>();
        private string background;
        // The money each rival drops as it falls (by its place among all the waves' rivals), and
        // the money dropped so far.
        private List<int> dropMoney = new List<int>();
        private int droppedMoney;
        private BattleDemoGuard demo;
        private BattleStateType stateBeforePause;
        private float stateTime;
        private float frameTime;

        void Awake()
        {
            instance = this;
            enabled = false;
        }

        public static BattleManager GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// Reads the copy and the teams and begins: see the class.
        /// </summary>
        public void StartBattle()
        {
            enabled = true;
            IsBattleWin = false;
            IsBattling = true;
            Round = 1;
            battleTime = 0;
            frameTime = 0;
            Type = StaticData.CURRENT_COPY.copyType;
            BattleRandom.Seed(StaticData.battleRandomSeed);
            EventDelayManger.GetInstance().ClearAllEvent();
            SwitchState(BattleStateType.RESOURCES_LOAD);

            if (BattleDataCache.skillData.Count == 0)
            {
                BattleDataTool.InitBattleSkillData();
            }
            GameObject container = new GameObject("Battle");
            particleContainer = container.transform;

            StaticData.ArenaCharactorData = new List<CharactorData>();
            foreach (int heroId in StaticData.Camp)
            {
                UI.UIHero hero = UI.UIHero.GetHeroById(heroId);
                if (hero == null) continue;
                CharactorData data = new CharactorData(hero);
                data.Seat = StaticData.ArenaCharactorData.Count;
                data.exp = hero.Exp;
                data.needExp = UI.UIHero.GetLevelUpExp(hero.Level);
                StaticData.ArenaCharactorData.Add(data);
            }
            LoadWaves();
            if (StaticData.battleInfo.replayAttack != null)
            {
                // A replay fights the two recorded teams, once: the attackers on the player's side, the defenders as the one wave.
                StaticData.ArenaCharactorData = ReplayTeam(StaticData.battleInfo.replayAttack);
                StaticData.ArenaNPCCharctorData = ReplayTeam(StaticData.battleInfo.replayDefend);
                waves.Clear();
                waves.Add(StaticData.ArenaNPCCharctorData);
                // Players' heroes drop no money.
                dropMoney = new List<int>(new int[StaticData.ArenaNPCCharctorData.Count]);
                StaticData.battleInfo.replayAttack = null;
                StaticData.battleInfo.replayDefend = null;
            }
            StaticData.battleInfo.battle_num = waves.Count;
            StaticData.GET_HARM_VALUE = new List<float>();
            StaticData.LOSE_HARM_VALUE = new List<float>();
            foreach (CharactorData rival in StaticData.ArenaNPCCharctorData)
            {
                StaticData.LOSE_HARM_VALUE.Add(0);
            }
            for (int i = 0; i < StaticData.ArenaCharactorData.Count; i++)
            {
                StaticData.GET_HARM_VALUE.Add(0);
                m_team.Add(CreateCharactor(StaticData.ArenaCharactorData[i], CampType.PLAYER, i, i));
            }
            SpawnWave(0);

            if (tip == null)
            {
                GameObject hud = GameObject.FindWithTag("BattleUIObj");
                Object view = Resources.Load("UI/Battle/BattleUI");
                if (hud == null && view != null)
                {
                    hud = Instantiate(view) as GameObject;
                    hud.transform.parent = ManagerController.i.SA.transform;
                }
                tip = hud == null ? null : hud.GetComponent<BattleUIObj>();
            }
            if (tip != null)
            {
                tip.gameObject.SetActive(true);
                tip.EnterBattle();
                if (background != null) tip.SetBackground(background);
                tip.m_portraitPanel.Init(m_team);
                tip.timerNumShown.ResetTimer(new TimeoverCallback(TimeOver), timeLeft);
                // The guard battle's demo; Init takes it away in any other battle.
                demo = tip.m_portraitPanel.GetComponent<BattleDemoGuard>();
                if (demo != null) demo.Init();
                if (Type != CopyType.GUARD) demo = null;
            }
            SwitchState(BattleStateType.BATTLE_PREPARE);
        }

        /// <summary>
        /// The copy's levels are its waves (Dict_Copy_Lev by order), each with its enemies
        /// (Dict_Copy_Enemy by battle order, at their level and skill levels); the first level's
        /// battle time is the time given.
        /// </summary>
        private void LoadWaves()
        {
            waves.Clear();
            dropMoney.Clear();
            droppedMoney = 0;
            StaticData.ArenaNPCCharctorData = new List<CharactorData>();
            timeLeft = DEFAULT_TIME;
            background = null;
            foreach (DictCopyLev lev in DictCopyLevDao.GetList(string.Empty, "OrderId"))
            {
                if (lev.CId != StaticData.CURRENT_COPY.copyId) continue;
                if (waves.Count == 0)
                {
                    if (lev.BattleTime > 0) timeLeft = lev.BattleTime;
                    background = lev.Background;
                    StaticData.DictStoryDate.StoryLevelDic[Type == CopyType.GUARD ? 0 : lev.CLId] = DictCopyLevelStoryBlo.GetCopyStorys(lev.CLId);
                }
                List<CharactorData> wave = new List<CharactorData>();
                foreach (DictCopyEnemy enemy in DictCopyEnemyDao.GetList(string.Empty, "BattleOrder"))
                {
                    if (enemy.CLId != lev.CLId) continue;
                    UI.UIHero hero = new UI.UIHero(DictHeroDataBlo.GetDictHeroByHeroId(enemy.HeroId));
                    hero.Level = enemy.HeroLev;
                    foreach (DictCopyEnemySkillLevel skill in DictCopyEnemySkillLevelDao.GetList(string.Empty, string.Empty))
                    {
                        if (skill.CEId == enemy.CEId) hero.SetSkill(new InstHeroSkill { HSId = skill.HSId, HSLevel = skill.SkillLev ?? 1 });
                    }
                    CharactorData data = new CharactorData(hero);
                    data.Seat = wave.Count;
                    wave.Add(data);
                    StaticData.ArenaNPCCharctorData.Add(data);
                    dropMoney.Add(enemy.DropMoney);
                }
                waves.Add(wave);
            }
        }

        private static List<CharactorData> ReplayTeam(List<UI.UIHero> heroes)
        {
            List<CharactorData> team = new List<CharactorData>();
            foreach (UI.UIHero hero in heroes)
            {
                CharactorData data = new CharactorData(hero);
                data.Seat = team.Count;
                data.exp = hero.Exp;
                data.needExp = UI.UIHero.GetLevelUpExp(hero.Level);
                team.Add(data);
            }
            return team;
        }

        private void SpawnWave(int index)
        {
            if (index >= waves.Count) return;
            int first = 0;
            for (int w = 0; w < index; w++) first += waves[w].Count;
            for (int i = 0; i < waves[index].Count; i++)
            {
                rivals.Add(CreateCharactor(waves[index][i], CampType.RIVAL, first + i, i));
            }
        }

        /// <summary>
        /// A fighter on its side's line: the first of a side (place 0) stands in front, each next one
        /// 100 further back; its animation is its hero's swf.
        /// </summary>
        private BattleCharactor CreateCharactor(CharactorData data, CampType camp, int seat, int place)
        {
            GameObject go = new GameObject(data.heroName);
            go.transform.parent = particleContainer;
            float side = camp == CampType.PLAYER ? -1 : 1;
            go.transform.localPosition = new Vector3(side * (START_X + place * 100), 0, 0);
            go.transform.localScale = new Vector3(-side, 1, 1);
            BattleCharactor c = go.AddComponent<BattleCharactor>();
            c.tAnimation = go.AddComponent<UniswfAnimation>();
            List<string> clips = new List<string> { "daiji" };
            foreach (SkillData skill in data.skills)
            {
                if (!string.IsNullOrEmpty(skill.clipName) && !clips.Contains(skill.clipName)) clips.Add(skill.clipName);
            }
            c.tAnimation.LoadResource(data.smallModelPath, clips);
            c.isAuto = StaticData.isAuto;
            c.Init(data, camp, seat);
            return c;
        }

        void Update()
        {
            frameTime += Time.deltaTime;
            while (frameTime >= BattleTools.FRAME33 && enabled)
            {
                frameTime -= BattleTools.FRAME33;
                OrderedUpdate(BattleTools.FRAME33);
            }
        }

        /// <summary>
        /// One fixed step of the battle in its present state.
        /// </summary>
        public void OrderedUpdate(float t)
        {
            stateTime += t;
            switch (battleState)
            {
                case BattleStateType.BATTLE_PREPARE:
                    foreach (BattleCharactor c in AllCharactors())
                    {
                        foreach (BattleSkill s in c.skills)
                        {
                            if (s is BattleBeforeSkill && s.currentState == SkillState.NONE) s.BeginCast();
                        }
                    }
                    SwitchState(BattleStateType.BATTLING);
                    break;
                case BattleStateType.BATTLING:
                    battleTime += t;
                    List<BattleCharactor> standing = rivals.FindAll(r => !r.m_bDead);
                    EventDelayManger.GetInstance().OrderedUpdate(t);
                    foreach (BattleCharactor c in AllCharactors()) c.OrderedUpdate(t);
                    foreach (BattleCharactor r in standing)
                    {
                        if (r.m_bDead) DropMoney(r);
                    }
                    if (tip != null)
                    {
                        tip.timerNumShown.OrderedUpdate(t);
                        if (demo != null) demo.OrderedUpdate(t);
                    }
                    if (battleState != BattleStateType.BATTLING) break;
                    timeLeft -= t;
                    if (AllDead(m_team))
                    {
                        IsBattling = false;
                        SwitchState(BattleStateType.RESULT);
                    }
                    else if (AllDead(rivals))
                    {
                        if (Round < waves.Count && (StaticData.isAuto || tip == null))
                            SwitchState(BattleStateType.FORWARD_TO_NEXT);
                        else if (Round < waves.Count)
                        {
                            // The player goes on with the forward button (BattleUIObj.OnContinueMove).
                            SwitchState(BattleStateType.WAIT_FORWARD);
                            tip.ShowForwordBtn();
                        }
                        else
                            SwitchState(BattleStateType.CELEBRATE);
                    }
                    else if (timeLeft <= 0)
                    {
                        TimeOver();
                    }
                    break;
                case BattleStateType.FORWARD_TO_NEXT:
                    ClearCharactors(CampType.RIVAL);
                    SpawnWave(Round);
                    Round++;
                    foreach (BattleCharactor c in m_team)
                    {
                        if (!c.m_bDead) c.position = -START_X - c.SeatId * 100;
                    }
                    if (tip != null) tip.ResetRoundNum();
                    SwitchState(BattleStateType.BATTLING);
                    break;
                case BattleStateType.CELEBRATE:
                    if (stateTime >= 1f)
                    {
                        IsBattleWin = true;
                        IsBattling = false;
                        SwitchState(BattleStateType.RESULT);
                    }
                    break;
                case BattleStateType.RESULT:
                    ShowResult();
                    break;
            }
        }

        /// <summary>
        /// The time is out: the battle is lost, and IsBattling stays true to tell it (the lost
        /// page shows "no time").
        /// </summary>
        private void TimeOver()
        {
            if (battleState != BattleStateType.BATTLING) return;
            IsBattleWin = false;
            SwitchState(BattleStateType.RESULT);
        }

        /// <summary>
        /// The result, from both teams: won when every rival has fallen (a PVP fight's goes to the
        /// server, op 10102); the stars are 3 less one
        /// for each hero fallen (at least 1); the copy's money (with what the rivals dropped),
        /// experience (Dict_Copy) and drops are won with it and reach the player, and the player's record of the copy keeps its stars. The fallen are written back to the team's data; the page follows, except in the
        /// guard battle, which hands over to the town.
        /// </summary>
        private void ShowResult()
        {
            SwitchState(BattleStateType.END);
            int dead = 0;
            foreach (BattleCharactor c in m_team)
            {
                c.m_char.IsDead = c.m_bDead;
                StaticData.ArenaCharactorData[c.SeatId].IsDead = c.m_bDead;
                if (c.m_bDead) dead++;
            }
            CurrentCopy copy = StaticData.CURRENT_COPY;
            copy.isSucceed = IsBattleWin;
            copy.levelResult = IsBattleWin ? Mathf.Max(3 - dead, 1) : 0;
            DictCopy dict = DictCopyDao.GetModel(copy.copyId);
            copy.silverCoin = IsBattleWin && dict != null ? dict.DropMoney + droppedMoney : 0;
            copy.expValue = IsBattleWin && dict != null ? (int)dict.AddHexp : 0;
            // A won copy drops each of its goods (Dict_Copy_Drop) by its rate.
            StaticData.EQUIPMENT_AWARD.dic.Clear();
            foreach (DictCopyDrop drop in DictCopyDropDao.GetList(string.Empty, "CDId"))
            {
                if (IsBattleWin && drop.Cid == copy.copyId && BattleRandom.Range(0, 100) < drop.Rate * 100)
                {
                    int count;
                    StaticData.EQUIPMENT_AWARD.dic.TryGetValue(drop.GoodsId, out count);
                    StaticData.EQUIPMENT_AWARD.dic[drop.GoodsId] = count + 1;
                }
            }
            if (IsBattleWin)
            {
                UI.ChapterData.PassCopy(copy.copyId, copy.levelResult);
                // The drops go into the bag, each standing hero takes its share of the heroes' experience.
                StaticData.AddEquipment(StaticData.EQUIPMENT_AWARD.dic);
                foreach (BattleCharactor c in m_team)
                {
                    if (!c.m_bDead) UI.UIHero.GetHeroById(c.m_char.id).AddHeroExp(copy.expValue / (m_team.Count - dead));
                }
            }
            // The money and the player's experience reach the player by the battle-over message (UserData.OnBattleOverHandler).
            StaticData.battleResult.rewardMoney = copy.silverCoin;
            StaticData.battleResult.rewardExp = IsBattleWin && dict != null ? dict.AddPExp : 0;
            DataMessageTool.AddMessage(DataMessage.BATTLE_OVER, null);
            Debug.Log("Battle over: " + (IsBattleWin ? "won" : "lost") + ", stars " + copy.levelResult + ", time " + battleTime.ToString("0.0"));
            if (Type == CopyType.GUARD)
            {
                ManagerController.i.BattleToUI(true);
                return;
            }
            // A PVP fight (not a replay) reports its result by its seed.
            if (Type == CopyType.PVP && !copy.battleFlag)
            {
                CSArenaResult result = new CSArenaResult();
                result.seed = copy.Seed;
                result.result = IsBattleWin ? 1 : 0;
                NetManager.Instance.SendHttp((int)NetWork.Layer.Command.ArenaResult, result, new NetWork.Layer.HttpHandler(ArenaResultDone), false);
            }
            if (tip != null) tip.ShowResult(IsBattleWin);
        }

        private void ArenaResultDone(NetWork.Layer.Packet data, bool execSuccess)
        {
            Debug.Log("Pvp result " + (execSuccess ? "taken" : "not taken") + " for seed " + StaticData.CURRENT_COPY.Seed);
        }

        /// <summary>
        /// A fallen rival drops its money (Dict_Copy_Enemy.DropMoney) onto the HUD's counter.
        /// </summary>
        private void DropMoney(BattleCharactor rival)
        {
            int money = dropMoney[rival.SeatId];
            droppedMoney += money;
            if (tip != null && money > 0) tip.AddDropMoney(money);
        }

        private static bool AllDead(List<BattleCharactor> side)
        {
            foreach (BattleCharactor c in side)
            {
                if (!c.m_bDead) return false;
            }
            return true;
        }

        private List<BattleCharactor> AllCharactors()
        {
            List<BattleCharactor> all = new List<BattleCharactor>(m_team);
            all.AddRange(rivals);
            return all;
        }

        public void SwitchState(BattleStateType state)
        {
            battleState = state;
            stateTime = 0;
        }

        public void Pause()
        {
            if (battleState == BattleStateType.PAUSE) return;
            stateBeforePause = battleState;
            SwitchState(BattleStateType.PAUSE);
            // The HUD's timer stops with the fight, which steps it only while battling.
            foreach (BattleCharactor c in AllCharactors()) c.Pause();
        }

        public void Resume()
        {
            // The open pause panel holds the fight until it is closed.
            if (battleState != BattleStateType.PAUSE || (tip != null && tip.battleSetting.gameObject.activeSelf)) return;
            SwitchState(stateBeforePause);
            foreach (BattleCharactor c in AllCharactors()) c.Continue();
        }

        /// <summary>
        /// The living fighters of the camp (BOTH for all) within range of x.
        /// </summary>
        public List<BattleCharactor> GetCharactorByRange(float x, float range, CampType camp)
        {
            List<BattleCharactor> found = new List<BattleCharactor>();
            foreach (BattleCharactor c in AllCharactors())
            {
                if (c.m_bDead || (camp != CampType.BOTH && c.camp != camp)) continue;
                if (Mathf.Abs(c.position - x) <= range) found.Add(c);
            }
            return found;
        }

        /// <summary>
        /// Adds a hit to the damage figures of the result's statistics: what each hero dealt, and
        /// what each rival dealt (by its place among all the waves' rivals).
        /// </summary>
        public void CountHarm(BattleCharactor source, BattleCharactor target, float harm)
        {
            if (source != null && m_team.Contains(source))
                StaticData.GET_HARM_VALUE[source.SeatId] += harm;
            if (source != null && rivals.Contains(source))
                StaticData.LOSE_HARM_VALUE[source.SeatId] += harm;
        }

        /// <summary>
        /// A particle prefab of the swf clip "file.swf:clip" under the container, hidden.
        /// </summary>
        public void CreateParticlePref(Transform container, out GameObject pref, string uniFlag)
        {
            pref = new GameObject(uniFlag);
            pref.transform.parent = container;
            UniParticalTool tool = pref.AddComponent<UniParticalTool>();
            tool.mov = pref.AddComponent<MovieClipBehaviour>();
            tool.SetClip(uniFlag);
        }

        /// <summary>
        /// A copy of the prefab in the battle's space (a plain object where there is none).
        /// </summary>
        public GameObject SpawnParticleWorld(GameObject prefab)
        {
            GameObject obj = prefab == null ? new GameObject("Projectile") : ObjectPoolManager.Spawn(prefab);
            obj.transform.parent = particleContainer;
            return obj;
        }

        public void ShowBattleWord(Texture2D word)
        {
            if (tip != null) tip.charWord.ShowWord(word);
        }

        public void ShowBattleDialog(List<DictCopyLevelStory> list)
        {
            // The story stops the fight until it is closed (its handler resumes).
            Pause();
            if (tip != null) tip.charDialog.Show(list, new DialogOver(Resume));
        }

        /// <summary>
        /// A collected drop reaches the counter: one more item.
        /// </summary>
        public void DropBoxFlyToTarget(GameObject drop)
        {
            if (tip != null) tip.AddDropNumber(1);
            Destroy(drop);
        }

        public void ClearCharactors(CampType camp)
        {
            if (camp == CampType.PLAYER || camp == CampType.BOTH)
            {
                foreach (BattleCharactor c in m_team) { c.Clear(); Destroy(c.gameObject); }
                m_team.Clear();
            }
            if (camp == CampType.RIVAL || camp == CampType.BOTH)
            {
                foreach (BattleCharactor c in rivals) { c.Clear(); Destroy(c.gameObject); }
                rivals.Clear();
            }
        }

        public void EndBattle()
        {
            ClearCharactors(CampType.BOTH);
            EventDelayManger.GetInstance().ClearAllEvent();
            ObjectPoolManager.ClearAll();
            if (particleContainer != null) Destroy(particleContainer.gameObject);
            if (tip != null)
            {
                tip.ExitBattle();
                tip.gameObject.SetActive(false);
            }
            SwitchState(BattleStateType.NONE);
            enabled = false;
        }
    }
}
