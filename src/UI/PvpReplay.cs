using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.DbModel;
using NetWork.Layer;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// Replays a PVP fight: the record's fight (op 10104 by its id) with its seed and both teams
    /// plays again in the battle, reporting nothing.
    /// </summary>
    public class PvpReplay : MonoBehaviour
    {
        public enum ViewType
        {
            ACTIVE_VIEW,        //自己主动观看
        }

        /// <summary>
        /// The record asked for last and how it is watched.
        /// </summary>
        public static long replayId;
        public static ViewType viewType;

        //战报里的回放按钮
        public void OnSendReplay(long recordId)
        {
            ChatPvpReplay(recordId, ViewType.ACTIVE_VIEW);
        }

        public static void ChatPvpReplay(long id, ViewType type)
        {
            replayId = id;
            viewType = type;
            CSArenaBattle cs = new CSArenaBattle();
            cs.PARId = id;
            NetManager.Instance.SendHttp(10104, cs, ReplayDone, true);
        }

        private static void ReplayDone(Packet packet, bool result)
        {
            if (!result)
            {
                return;
            }
            SCArenaBattle sc = (SCArenaBattle)packet.PBody;
            bool otherReport = sc.AttackObject.instPlayers.PId != StaticData.LoginUserInfo.playerId && sc.AttackedObject.instPlayers.PId != StaticData.LoginUserInfo.playerId;
            Fight(sc, ToHeroes(sc.AttackObject), true, otherReport);
        }

        /// <summary>
        /// Goes into the PVP fight of the reply (its seed, the attacked team) with the attacking team
        /// given; a replay (battleFlag) reports no result.
        /// </summary>
        public static void Fight(SCArenaBattle sc, List<UIHero> attack, bool replay, bool otherReport)
        {
            StaticData.CURRENT_COPY = new CurrentCopy();
            StaticData.CURRENT_COPY.copyType = CopyType.PVP;
            StaticData.CURRENT_COPY.Seed = sc.seed;
            StaticData.CURRENT_COPY.battleFlag = replay;
            StaticData.battleRandomSeed = sc.seed;
            StaticData.ReportRandom = sc.seed;
            StaticData.battleInfo.SetArenaReplayData(attack, ToHeroes(sc.AttackedObject), otherReport, 0);
            ManagerController.i.UIToBattle();
        }

        /// <summary>
        /// A player's heroes as the server sends them (with their equipment and skills).
        /// </summary>
        public static List<UIHero> ToHeroes(PlayerFightingObj player)
        {
            List<UIHero> heros = new List<UIHero>();
            foreach (HeroInfo info in player.heroInfos)
            {
                UIHero hero = new UIHero(DictHeroDataBlo.GetDictHeroByHeroId(info.instPlayerHeros.HeroId));
                hero.SetHeroData(ProtoToModel.toInstPlayerHero(info.instPlayerHeros));
                foreach (Com.Cyvenex.H1.DbModel.InstHeroEquip equip in ProtoToModel.toInstHeroEquips(info.instHeroEquips))
                {
                    hero.SetEquip(equip);
                }
                foreach (Com.Cyvenex.H1.DbModel.InstHeroSkill skill in ProtoToModel.toInstHeroSkills(info.instHeroSkills))
                {
                    hero.SetSkill(skill);
                }
                hero.RefreshHeroAttribute();
                heros.Add(hero);
            }
            return heros;
        }
    }
}
