/*
 * Recalls a hired-out hero and shows the payout. Open checks through CanEmployBack that the hero
 * is one of the player's mercenaries and has been out long enough, then asks EmployNetwork to
 * recall it. The reply calls UpdateUI with two amounts, which are shown, animated in and added to
 * the player's money.
 */
using UnityEngine;
using Com.Game.Module.Widget;

namespace UI
{

    public class EmployBackTeam : MonoBehaviour
    {
        public TweenAlpha fade;
        public TweenScale scale;

        public UILabel ownerLabel;
        public UILabel calledLabel;

        public void Open(int heroId)
        {
            if (CanEmployBack(heroId))
            {
                gameObject.GetComponent<EmployNetwork>().CallHeroBack(heroId, UpdateUI);
            }
        }

        bool CanEmployBack(int heroId)
        {
            foreach (UIEmploy employ in UIEmploy.myEmploys)
            {
                // The first entry with this hero id decides the result.
                if (heroId == employ.heroid)
                {
                    // The two divisions give whole units: 1800000 / 60 / 1000 = 30 passes, while
                    // 1799999 gives 29 and shows message 4625.
                    long t = employ.hadUserTime / 60 / 1000;
                    if (t >= 30)
                    {
                        return true;
                    }
                    else
                    {
                        BoxManager.CreatePopupTextBox(LanguageTools.GetText(4625));
                        return false;
                    }
                   
                }
            }
            // A hero id not in UIEmploy.myEmploys is refused without any message.
            return false;
        }
 

        public void UpdateUI(int ownMoney, int calledMoney)
        {
            ownerLabel.text = ownMoney.ToString();
            calledLabel.text = calledMoney.ToString();

            gameObject.SetActive(true);
            fade.PlayForward();
            scale.PlayForward();

            // The two amounts are summed and added locally.
            StaticData.LoginUserInfo.AddMoney(ownMoney + calledMoney);
        }
        public void Close()
        {
            fade.PlayReverse();
            scale.PlayReverse();
            // Deactivation waits for the scale tween's duration.
            Invoke("CloseMe", scale.duration);
        }

        void CloseMe()
        {
            gameObject.SetActive(false);
        }
    }
}
