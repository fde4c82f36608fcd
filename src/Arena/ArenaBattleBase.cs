/*
 * Base class for the sub-states of one arena knockout round. Each sub-state gets the round's
 * controller and the outer ArenaController once, in its constructor. GetMyInfo finds the logged-in
 * player's match in the bracket list for the round size.
 */
using UnityEngine;
using Com.Cyvenex.H1.FSMExample;
using Arena;
using Com.Cyvenex.H1.Communication;
using System.Collections.Generic;

namespace Arena
{
    public class ArenaBattleBase : FSMState 
    {
        public ArenaBattleBaseCtrl FSMArena;
        public ArenaController arenaController;
        public ArenaBattleBase(StateID id, FSMControl fsmControl)
              :
              base(id, fsmControl)
        {
            // The cast requires the control passed in to be an ArenaBattleBaseCtrl, and that
            // controller must already have FSMBattle set, because the next line reads through it.
            FSMArena = (ArenaBattleBaseCtrl)control;
            arenaController = FSMArena.FSMBattle.arenaController;
        }

        /// <summary>
        /// Empty by default. End and Ing override it to redraw their panels when the view switches.
        /// </summary>
        public virtual void ChangeUI()
        {

        }

        public WuLinBattleInfo GetMyInfo()
        {
            List<WuLinBattleInfo> list = null;
            // The round size picks the bracket list, e.g. Count 16 reads _kBattle16. Any other
            // size searches an empty list and so returns null.
            if (FSMArena.Count == 32)
            {
                list = ArenaData._kBattle32;
            }
            else if (FSMArena.Count == 16)
            {
                list = ArenaData._kBattle16;
            }
            else if (FSMArena.Count == 8)
            {
                list = ArenaData._kBattle8;
            }
            else if (FSMArena.Count == 4)
            {
                list = ArenaData._kBattle4;
            }
            else if (FSMArena.Count == 3)
            {
                list = ArenaData._kBattle3;
            }
            else if (FSMArena.Count == 2)
            {
                list = ArenaData._kBattle2;
            }
            else
            {
                list = new List<WuLinBattleInfo>();
            }
            foreach (WuLinBattleInfo item in list)
            {
                // The player can be either the attacker or the defender. The first match found is
                // returned, and null means the player has no match in this round.
                if ((item.attPId == StaticData.LoginUserInfo.playerId) || (item.defPId == StaticData.LoginUserInfo.playerId))
                {
                    return item;
                }
            }
            return null;
        }
    }
}
