using System.Collections.Generic;
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;

namespace Arena
{
    /// <summary>
    /// The tournament's team window: signing up (the player's fit heroes, op 10247 type 1, the reply
    /// handed to ArenaController.__Register) or, before a knockout fight, the team kept as it is now
    /// (m_kWindows, shown by the controller only in the regroup sub-state). Closing it shows the page's
    /// halves again.
    /// </summary>
    public class ArenaRegroup : MonoBehaviour
    {
        public GameObject m_kWindows;
        public UILabel m_kHeroCount;
        private ArenaController ctrl;
        private bool inBattle;
        private List<int> team = new List<int>();

        public void Init(ArenaController controller, bool bBattle)
        {
            ctrl = controller;
            inBattle = bBattle;
            team.Clear();
            foreach (UIHero hero in StaticData.PlayerInCampHeroList)
            {
                if (hero.HaveFit)
                {
                    team.Add(hero.heroId);
                }
            }
            m_kHeroCount.text = team.Count.ToString();
        }

        public void Confirm()
        {
            if (inBattle)
            {
                ArenaData._kTeamList = new List<int>(team);
                Close();
                return;
            }
            CSAskMyWuLinHeroInfo ask = new CSAskMyWuLinHeroInfo();
            ask.type = 1;
            ask.heriList = new WuLinHeroStr() { HeroStr = string.Join(",", team) };
            NetManager.Instance.SendHttp(10247, ask, ConfirmDone, true);
        }

        private void ConfirmDone(Packet packet, bool result)
        {
            if (result)
            {
                ArenaData._kTeamList = new List<int>(team);
                ctrl.__Register((SCAskMyWuLinHeroInfo)packet.PBody);
                Close();
            }
        }

        public void Close()
        {
            gameObject.SetActive(false);
            ctrl.m_kView.m_kMainPage.m_kLeftPanel.Show();
            ctrl.m_kView.m_kMainPage.m_kRightPanel.Show();
        }
    }
}
