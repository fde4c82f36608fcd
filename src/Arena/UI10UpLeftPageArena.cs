using UnityEngine;

namespace Arena
{
    /// <summary>
    /// The upper left of the tournament page: one background for each phase of the player (may sign up,
    /// signed up, among the 32, not signed up, fights running, knocked out with the rank reached, own
    /// fight, final wait, tournament over); it shows that one and hides the others.
    /// </summary>
    public class UI10UpLeftPageArena : MonoBehaviour
    {
        public GameObject CouldApply;
        public GameObject HadApply;
        public GameObject Had32;
        public GameObject NotApply;
        public GameObject Play;
        public GameObject Lose;
        public UILabel LoseRank;
        public GameObject MyBattle;
        public GameObject FinalWait;
        public GameObject End;

        private void ShowOnly(GameObject view)
        {
            foreach (GameObject go in new GameObject[] { CouldApply, HadApply, Had32, NotApply, Play, Lose, MyBattle, FinalWait, End })
            {
                go.SetActive(go == view);
            }
        }

        public void ApplyCouldApply(bool bBG)
        {
            ShowOnly(CouldApply);
        }

        public void MyGroupViewBG(bool bBG)
        {
            ShowOnly(HadApply);
        }

        public void ApplyHad32(bool bBG)
        {
            ShowOnly(Had32);
        }

        public void ApplyNotApply()
        {
            ShowOnly(NotApply);
        }

        public void BattlePlayBG()
        {
            ShowOnly(Play);
        }

        public void BattleLose(int rank)
        {
            ShowOnly(Lose);
            LoseRank.text = rank.ToString();
        }

        public void BattleMyBG(bool bMe)
        {
            ShowOnly(MyBattle);
        }

        public void BattleFinalWait()
        {
            ShowOnly(FinalWait);
        }

        public void BattleEnd()
        {
            ShowOnly(End);
        }
    }
}
