/*
 * Lays out three hero lineups (attack, defence and reward) under their own parent transforms by
 * cloning the myHero template once for each hero. Init turns each id list into UIHero records
 * through GetHeroListByIDs. CreateTeam then instantiates, initializes and places one copy per
 * hero. GetTeamPosition maps each slot index into the five-entry teamPos table.
 */
using UnityEngine;
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using UI;
using Com.Cyvenex.H1.Communication.Protocol;
using Quarero;

namespace Arena
{
    /// <summary>
    /// 灵根_我的灵王
    /// </summary>
    public class ArenaMineCtrl : MonoBehaviour
    {
        public GameObject myHero;
        public Transform atkTeam;
        public Transform defTeam;
        public Transform rewardTeam;

        /// <summary>
        /// Local offsets for slots 0 to 4; in a lineup of six or more heroes, GetTeamPosition
        /// places every extra member at the origin.
        /// </summary>
        Vector3[] teamPos =
        {
            new Vector3(0,0,0),
            new Vector3(0,0,0),
            new Vector3(0,0,0),
            new Vector3(0,0,0),
            new Vector3(0,0,0),};

        /// <summary>
        /// 初始化三方布阵
        /// </summary>
        /// <param name="atkHeroIds"></param>
        /// <param name="defHeroIds"></param>
        /// <param name="rewHeroIds"></param>
        public void Init(List<int> atkHeroIds, List<int> defHeroIds, List<int> rewHeroIds)
        {
            CreateTeam(this.atkTeam, GetHeroListByIDs(atkHeroIds));
            CreateTeam(this.defTeam, GetHeroListByIDs(defHeroIds));
            CreateTeam(this.rewardTeam, GetHeroListByIDs(rewHeroIds));
        }
        private List<UIHero> GetHeroListByIDs(List<int> ids)
        {
            List<UI.UIHero> heros = new List<UIHero>();
            // Ids with no matching hero are dropped, so the list can be shorter than ids; for
            // example ids {3, 99, 7}, with 99 unknown, gives two heroes.
            foreach (int id in ids)
            {
                UI.UIHero hero = UIHero.GetHeroById(id);
                if (hero != null)
                {
                    heros.Add(hero);
                }
            }

            return heros;
        }

        private void CreateTeam(Transform parent, List<UI.UIHero> lineup)
        {
            // count is the slot index among created copies, so dropped ids leave no gaps in
            // placement.
            int count = 0;
            foreach (UI.UIHero hero in lineup)
            {
                GameObject go = Instantiate(myHero) as GameObject;
                ArenaHeroMine ctrl = go.GetComponent<ArenaHeroMine>();
                // If the template lacks ArenaHeroMine, the copy is still parented and placed but
                // gets no hero data.
                if (ctrl != null)
                {
                    ctrl.Init(hero.HeroType, hero.Quality, hero.prefabID);
                }

                // Scale and position are set after reparenting so that both are relative to the
                // team transform.
                go.transform.parent = parent;
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = GetTeamPosition(count);
                count++;
            }
        }
        private Vector3 GetTeamPosition(int index)
        {
            // A negative index or one of 5 or more returns Vector3.zero instead of reading past
            // the array.
            if (index < 0 || index > 4)
            {
                return Vector3.zero;
            }

            return teamPos[index];
        }
    }
} // endnamespace Arena
