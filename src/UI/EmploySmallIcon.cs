using UI;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// Employ small icon.
    /// </summary>
    public class EmploySmallIcon : MonoBehaviour
    {
        /// <summary>
        /// The portrait icon.
        /// </summary>
        public PortraitIcon portraitIcon;

        /// <summary>
        /// The name label.
        /// </summary>
        public UILabel nameLabel;

        /// <summary>
        /// The employ id.
        /// </summary>
        public long employId;

        /// <summary>
        /// The hero id.
        /// </summary>
        public int heroId;

        /// <summary>
        /// The employ.
        /// </summary>
        public UIEmploy employ;

        /// <summary>
        /// The level label.
        /// </summary>
        public UILabel levelLabel;

        /// <summary>
        /// Init the specified data.
        /// </summary>
        /// <param name="data">data.</param>
        public void Init(UIEmploy data)
        {
            // Keeps the whole record so the detail callback and later clicks can read it; employId
            // and heroId are copied out below for the same purpose.
            employ = data;
            SimpleHeroInfo heroInfo = new SimpleHeroInfo();
            heroInfo.exist = true;
            heroInfo.heroId = data.heroid;
            heroInfo.level = data.heroLev;
            heroInfo.star = data.heroStar;
            heroInfo.rarity = data.heroQuality;
            // The hero's base definition is looked up by hero id; this assumes the id resolves to
            // a known hero.
            heroInfo.p = UIHero.GetHeroById(data.heroid).prefabID;
            nameLabel.text = data.nickName;
            employId = data.fightinstid;
            heroId = data.heroid;
            levelLabel.text = data.heroLev.ToString();
            // The portrait is drawn only after every field above is set, so it shows the complete
            // snapshot.
            Init(heroInfo);
        }

        /// <summary>
        /// Init the specified info.
        /// </summary>
        /// <param name="info">info.</param>
        public void Init(SimpleHeroInfo info)
        {
            portraitIcon.Init(info);
        }

        /// <summary>
        /// Opens the hero click.
        /// </summary>
        public void OpenHeroClick()
        {
            UIEmploy.GetGlanceEmployInfo(employId, heroId, new UpdateEmploy(OpenHeroEmployCallback));
        }

        /// <summary>
        /// Opens the hero employ callback.
        /// </summary>
        /// <param name="result">result.</param>
        public void OpenHeroEmployCallback(UIEmploy result)
        {
            // Query string handed to the detail page; ismine=0 and status=0 are passed as fixed
            // values for every hero listed here.
            string args = "ismine=0&employid=" + this.employId.ToString() + "&heroId=" + this.heroId.ToString() + "&status=0";
            GroupPage groupPage = GameObject.Find("GroupPage").GetComponent<GroupPage>();
            EmployAll employAll = GameObject.Find("AllEmploy").GetComponent<EmployAll>();
            // Saves the list's scroll position under "slider" so GroupPage.Refresh can restore it
            // when the player returns from the detail page.
            groupPage.optionParams["slider"] = string.Empty + employAll.limitDirection.value;
            PageManager.GetInstance().OpenPage("HeroDetailInfo", args);
        }
    }
}
