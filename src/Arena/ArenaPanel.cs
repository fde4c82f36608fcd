using UnityEngine;

namespace Arena
{
    /// <summary>
    /// A panel of the tournament page that the controller shows and hides (the bracket, the own group,
    /// the group list, the page's left and right halves); its title shows the round being fought.
    /// </summary>
    public class ArenaPanel : MonoBehaviour
    {
        public ArenaPage page;
        public UILabel title;

        public void Init()
        {
            Show();
        }

        public void Show()
        {
            gameObject.SetActive(true);
            if (title != null && page != null && page.ctrl != null)
            {
                title.text = page.ctrl.GetBattleTitle();
            }
        }

        public void Show(bool bChangeBG)
        {
            Show();
        }

        public void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
