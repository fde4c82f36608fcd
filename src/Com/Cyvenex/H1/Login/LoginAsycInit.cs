using System;
using System.Collections.Generic;
using Chat;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 异步初始化：打开字典数据库，读出主城要用的数据，然后进入主场景
    /// </summary>
    public class LoginAsycInit : FSMState
    {
        private LoginLogic m_logic;
        private bool m_bLoaded;

        public LoginAsycInit(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_logic = (LoginLogic)control;
        }

        public override void Enter()
        {
            m_bLoaded = false;
            m_logic.LM.ShowSliderUI();
            m_logic.ENSetSliderValue(1f);
            base.Enter();
        }

        /// <summary>
        /// Runs one frame after Enter, so the full bar shows before the scene changes; LoadMainScene
        /// destroys the login screen, so it runs once.
        /// </summary>
        public override void Update(float deltaTime)
        {
            if (m_bLoaded)
            {
                return;
            }
            m_bLoaded = true;
            SqliteGate.GetDao();
            // What the town reads from the dictionary: the modules, the chapters, the guild data.
            foreach (DictModule module in DictModuleBlo.GetModuleLimitedBlo())
            {
                StaticData.dictModules[module.MId] = module;
            }
            foreach (DictBigCopy copy in DictBigCopyBlo.GetAllBigCopys())
            {
                new UI.ChapterData(copy);
            }
            StaticData.unionData = new UI.UnionData();
            UseBeginData(StaticData.VersionInfoSC);
            StaticChatCtrl.chatServerUrl = StaticData.url;
            m_logic.LoadMainScene();
        }

        /// <summary>
        /// Puts the begin-game reply's heroes (with what their equipment adds) and every goods of the dictionary in place, then sends PRELOAD: its
        /// handlers add the player's goods to the bag and preload the hero list's rows and the bag's cells.
        /// </summary>
        public static void UseBeginData(Communication.SCBeginGame begin)
        {
            foreach (Communication.HeroInfo info in begin.heroInfos)
            {
                UI.UIHero hero = UI.UIHero.GetHeroById(info.instPlayerHeros.HeroId);
                hero.SetHeroData(Communication.DbModel.ProtoToModel.toInstPlayerHero(info.instPlayerHeros));
                hero.equipProps.Clear();
                foreach (InstHeroEquip equip in Communication.DbModel.ProtoToModel.toInstHeroEquips(info.instHeroEquips))
                {
                    // A goods id of 0 is an empty slot; a worn one adds its props, once more for each enchant level.
                    if (equip.GoodsId == 0)
                    {
                        continue;
                    }
                    hero.SetEquip(equip);
                    hero.ATTR_AddEquip(equip.EquipLocation);
                    hero.ATTR_EnchantEquip(equip.EquipLocation, equip.CurrentLevel);
                }
                hero.RefreshHeroAttribute();
            }
            // The team kept on this device (StaticData.SaveCamp), of the heroes the player owns.
            StaticData.Camp = new List<int>();
            foreach (string id in PlayerPrefs.GetString("Camp").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                UI.UIHero hero = UI.UIHero.GetHeroById(int.Parse(id));
                if (hero != null && hero.exist)
                {
                    StaticData.Camp.Add(hero.heroId);
                }
            }
            foreach (DictGoods goods in Dao.DictGoodsDao.GetList(string.Empty, string.Empty))
            {
                StaticData.Goods.Add(goods.GoodsId, new UI.UIEquipment(goods));
            }
            DataMessageTool.AddListener(DataMessage.PRELOAD, UI.UIEquipment.AddEquipemnt);
            DataMessageTool.AddListener(DataMessage.PRELOAD, UI.PreLoadManager.PreLoadAllHeroListItems);
            DataMessageTool.AddListener(DataMessage.PRELOAD, UI.PreLoadManager.OnPreLoadEquipmentHandler);
            DataMessageTool.AddMessage(DataMessage.PRELOAD, null);
            // The VIP limits (worships a day, skill buys, gold hand, expedition, mines) follow the VIP level from now on.
            DataMessageTool.AddListener(DataMessage.VIP_LEVLE_CHANGE, UserData.OnVIPLevelChange);
            DataMessageTool.AddMessage(DataMessage.VIP_LEVLE_CHANGE, null);
            // A battle's rewards reach the player when it is over.
            DataMessageTool.AddListener(DataMessage.BATTLE_OVER, UserData.OnBattleOverHandler);
        }
    }
}
