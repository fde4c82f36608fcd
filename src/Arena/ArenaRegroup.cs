using System.Collections.Generic;
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using UI;

namespace Arena
{
    /// <summary>
    /// The tournament's team window: a cell for each of the player's fit heroes, a click picks it or
    /// drops it. Signing up sends the team (op 10247 type 1, the reply handed to
    /// ArenaController.__Register); before a knockout fight the team starts as the one kept and its
    /// confirm part (m_kWindows, shown by the controller only in the regroup sub-state) sends the new
    /// team (op 10247 type 2). Closing it shows the page's halves again.
    /// </summary>
    public class ArenaRegroup : MonoBehaviour
    {
        public GameObject m_kWindows;
        public UILabel m_kHeroCount;
        public UIGrid m_kGrid;
        public GameObject m_kItem;
        private ArenaController ctrl;
        private bool inBattle;
        private List<int> team = new List<int>();

        public void Init(ArenaController controller, bool bBattle)
        {
            ctrl = controller;
            inBattle = bBattle;
            if (!bBattle)
            {
                m_kWindows.SetActive(true);
            }
            team.Clear();
            foreach (Transform cell in m_kGrid.GetChildList())
            {
                Destroy(cell.gameObject);
            }
            foreach (UIHero hero in StaticData.PlayerInCampHeroList)
            {
                if (hero.HaveFit)
                {
                    if (!bBattle || ArenaData._kTeamList.Contains(hero.heroId))
                    {
                        team.Add(hero.heroId);
                    }
                    GameObject cell = Instantiate(m_kItem) as GameObject;
                    cell.name = hero.heroId.ToString();
                    cell.transform.Find("Name").GetComponent<UILabel>().text = hero.HeroName;
                    cell.transform.Find("Selected").gameObject.SetActive(team.Contains(hero.heroId));
                    m_kGrid.AddChild(cell.transform);
                    UIEventListener.Get(cell).onClick = Pick;
                }
            }
            m_kHeroCount.text = team.Count.ToString();
        }

        private void Pick(GameObject cell)
        {
            int heroId = int.Parse(cell.name);
            if (!team.Remove(heroId))
            {
                team.Add(heroId);
            }
            cell.transform.Find("Selected").gameObject.SetActive(team.Contains(heroId));
            m_kHeroCount.text = team.Count.ToString();
        }

        public void Confirm()
        {
            CSAskMyWuLinHeroInfo ask = new CSAskMyWuLinHeroInfo();
            ask.type = inBattle ? 2 : 1;
            ask.heriList = new WuLinHeroStr() { HeroStr = string.Join(",", team) };
            NetManager.Instance.SendHttp(10247, ask, ConfirmDone, true);
        }

        private void ConfirmDone(Packet packet, bool result)
        {
            if (result)
            {
                ArenaData._kTeamList = new List<int>(team);
                if (!inBattle)
                {
                    ctrl.__Register((SCAskMyWuLinHeroInfo)packet.PBody);
                }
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
