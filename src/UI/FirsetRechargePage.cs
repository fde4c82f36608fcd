/*
 * First-recharge reward page. Opening it requests the reward list, and a successful reply rebuilds
 * one GiftItem row per reward. Rows for classId 2 rewards are moved to the front, and then all
 * rows are stacked by each row's itemHeight. If a reward is a soul stone, the matching hero is
 * shown with its skill icons, name and main attribute. Closing the page unloads the hero animation
 * only when a hero was set.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;
using UI;
using UnityEngine;


namespace UI 
{
    public class FirsetRechargePage : Page
    {
        public GameObject m_presentContent;
        public GameObject m_presentPrefab;
        public GameObject m_heroDisplay;
        public List<GameObject> m_skillIconList;
        public GameObject m_HeroName;
        public GameObject m_heroAttriText;

        private List<GameObject> love_list = new List<GameObject>();


        private List<LevGiftReward> m_lstFirstChargeData;
        /// <summary>
        /// -1 means no hero is shown; DoClose checks this before unloading the animation.
        /// </summary>
        private int heroId = -1;

        // Use this for initialization
        private void Start()
        {
        }

        // Update is called once per frame
        private void Update () 
        {
	
        }

        protected override void DoOpen()
        {
            AskFirstRechargeData();
        }

        protected override void DoClose()
        {
            if (heroId != -1)
            {
                m_heroDisplay.GetComponent<HeroDisplay>().UnLoadAnima();
            }
        }

        private void AskFirstRechargeData()
        {
            CSAskRechargeReward csAskChargeReward = new CSAskRechargeReward();
            NetManager.Instance.SendHttp(10202, csAskChargeReward, AskFirstRechargeDataCallBack, true);
        }
   
        /// <summary>
        /// A failed reply leaves the existing rows as they are.
        /// </summary>
        private void AskFirstRechargeDataCallBack(Packet msg,bool success)
        {
            if (success)
            {
                SCAskRechargeReward scAskRechargeReward = (SCAskRechargeReward)msg.PBody;
                m_lstFirstChargeData = scAskRechargeReward.item;
                Refresh();
            }
        }

        private void Refresh()
        {
            // Rows from an earlier reply are destroyed first, so a new reply does not duplicate
            // them.
            for (int i = 0; i < love_list.Count; i++)
            {
                Destroy(love_list[i]);
            }
            love_list.Clear();
            heroId = -1;

            for (int i = 0; i < m_lstFirstChargeData.Count; i++)
            {
                GameObject obj = Instantiate(m_presentPrefab) as GameObject;
                obj.transform.parent = m_presentContent.transform;
                obj.transform.localScale = Vector3.one;
                obj.GetComponent<GiftItem>().Init(m_lstFirstChargeData[i]);
                obj.transform.localPosition = Vector3.zero;
                // classId 2 marks an equipment reward; GiftItem branches on the same value.
                if (m_lstFirstChargeData[i].classId == 2)
                {
                    UIEquipment equip = UIEquipment.GetEquipById(m_lstFirstChargeData[i].objId);
                    // For a soul stone, the first hero whose m_iEquipID equals the reward's objId
                    // is chosen. A later soul stone reward replaces the hero chosen for an earlier
                    // one.
                    if(equip.type == EquipmentType.SOUL_STONE)
                    {
                        List<UIHero> data = UIHero.GetAllHeroData();
                        foreach (UIHero hero in data)
                        {
                            if (hero.m_iEquipID == m_lstFirstChargeData[i].objId)
                            {
                                heroId = hero.heroId;
                                break;
                            }
                        }
                    }

                    // Prepends the row by copying the list. For rewards A (classId 0), B and C
                    // (classId 2) and D (classId 0), the order becomes C, B, A, D.
                    List<GameObject> temp = new List<GameObject>();
                    for (int j = 0 ; j < love_list.Count ; j++)
                    {
                        temp.Add(love_list[j]);
                    }
                    love_list.Clear();
                    love_list.Add(obj);
                    for (int k = 0; k < temp.Count; k++)
                    {
                        love_list.Add(temp[k]);
                    }
                    temp.Clear();
                }
                else
                {
                    love_list.Add(obj);
                }
                
            }

            // The first row sits at y = 0 and each following row sits that row's itemHeight plus
            // 10 further on; with the default of 96 the rows go at 0, 106 and 212.
            float height = 0;
            foreach (var item in love_list)
            {
                item.transform.localPosition = new Vector3(0, height, 0);
                height += (item.GetComponent<GiftItem>().itemHeight + 10);
            }

            if (heroId != -1)
            {
                // Animation names passed to HeroDisplay.Init together with the hero's prefab id.
                List<string> nameInit = new List<string>();
                nameInit.Add("daiji");
                nameInit.Add("xingzou");
                nameInit.Add("dazhao");
                nameInit.Add("qingzhu");
                m_heroDisplay.GetComponent<HeroDisplay>().Init(heroId, UIHero.GetHeroById(heroId).prefabID, nameInit);

                List<Com.Cyvenex.H1.DbModel.DictHeroSkill> skill = DictHeroSkillBlo.GetAll(heroId.ToString());
                foreach (var item in skill)
                {
                    // Skill SCIds 0, 2, 3 and 4 fill icon slots 0 to 3. Other ids are skipped, and
                    // a slot whose id is absent keeps its previous sprite.
                    if (item.SCId == 0)
                    {
                        m_skillIconList[0].GetComponent<UISprite>().spriteName = item.SkillImage;
                    }
                    else if (item.SCId == 2)
                    {
                        m_skillIconList[1].GetComponent<UISprite>().spriteName = item.SkillImage;
                    }
                    else if (item.SCId == 3)
                    {
                        m_skillIconList[2].GetComponent<UISprite>().spriteName = item.SkillImage;
                    }
                    else if (item.SCId == 4)
                    {
                        m_skillIconList[3].GetComponent<UISprite>().spriteName = item.SkillImage;
                    }
                }
                m_HeroName.GetComponent<UILabel>().text = UIHero.GetHeroById(heroId).HeroName;
                // A main attribute of 0, AGILITY or INTELLIGENCE picks the attribute sprite; any
                // other value leaves the sprite unchanged.
                if (UIHero.GetHeroById(heroId).m_eBigProperty == 0)
                {
                    m_heroAttriText.GetComponent<UISprite>().spriteName = "UI_shuxing_li";
                }
                else if (UIHero.GetHeroById(heroId).m_eBigProperty == AttributeType.AGILITY)
                {
                    m_heroAttriText.GetComponent<UISprite>().spriteName = "UI_shuxing_min";
                }
                else if (UIHero.GetHeroById(heroId).m_eBigProperty == AttributeType.INTELLIGENCE)
                {
                    m_heroAttriText.GetComponent<UISprite>().spriteName = "UI_shuxing_nei";
                }
            }
        }

        /// <summary>
        /// Opens the charge page with type 0 and both bars shown.
        /// </summary>
        public void OnChargeButtonClick()
        {
            PageManager.GetInstance().OpenPage("ChargePage", "type=0&istopbarshow=1&issildershow=1");
        }
    }
}
