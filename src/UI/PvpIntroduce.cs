using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
namespace UI
{
    /// <summary>
    /// Rules panel showing the player's current rewards and the rewards of each of six tiers.
    /// </summary>
    public class PvpIntroduce : MonoBehaviour
    {
        public TweenAlpha bgAlpha;          //背景虚化alpha值
        public TweenScale ruleScale;        //规则窗口缩放
        public GameObject popupWindow;      //玩法说明弹窗

        public UILabel text6;            //pvp文字说明
        public GameObject onClickAward1; //金币 
        public GameObject onClickAward2; //钻石
        public GameObject onClickAward3; //万能
        public UILabel text7;            //当前排名所在段位说明

        public GameObject[] kindGame;        //类型说明文字

        public UILabel awardText1;        //钻石的数量
        public UILabel awardText2;        //万能的数量
        public UILabel awardText3;        //金币的数量

        public UILabel[] part1NameLabels;             //通用奖励数量
        public UISprite[] part1Pictures;              //通用奖励图标
        public UISprite[] part1QualityPictures;       //通用奖励品质底框

        public UILabel[] part2NameLabels2;             //段位奖励万能数量
        public UILabel[] part2NameLabels3;             //段位奖励钻石数量
        public UILabel[] part2NameLabels4;             //段位奖励金币数量

        public UILabel[] part3NameLabels1;          //段位奖励第一件道具数量
        public UISprite[] part3Pictures1;           //段位奖励第一件道具图标
        public UISprite[] part3QualityPictures1;    //段位奖励第一件道具品质底框

        public UILabel[] part3NameLabels2;          //段位奖励第二件道具数量
        public UISprite[] part3Pictures2;           //段位奖励第二件道具图标
        public UISprite[] part3QualityPictures2;    //段位奖励第二件道具品质底框

        public int UserIndexNO;

        public List<DictArenaReward> allRewards;

       
        /// <summary>
        /// Rewards with itemId -1 are currencies told apart by itemType (2, 1, 27); any other id is
        /// an item laid out in the next free slot.
        /// </summary>
        IEnumerator _SelectAwardList()
        {
            // The reward list is loaded once and cached; later openings reuse it even if userRank
            // has changed.
            if (allRewards == null || allRewards.Count == 0)
            {
                allRewards = DictArenaRewardBlo.GetArenaRewardList(StaticData.userRank);
            }
            yield return 1;

            //通用奖励
            int j = 0;
            foreach (DictArenaReward item in allRewards)
            {
                if (item.ObjId == -1)
                {
                    //显示其他
                    if (item.PropId == 2)
                    {
                        //寻找cash道具
                        awardText1.text = item.ValNum.ToString();
                    }

                    if (item.PropId == 1)
                    {
                        //寻找Gold道具
                        awardText3.text = item.ValNum.ToString();
                    }

                    if (item.PropId == 27)
                    {
                        //寻找Wildcard道具
                        awardText2.text = item.ValNum.ToString();
                    }
                }
                else
                {
                    // The part1 arrays need as many slots as there are item rewards, or indexing
                    // with j throws.
                    UIEquipment equip = UIEquipment.GetEquipById((int)item.ObjId);

                    //将图标设置给icon
                    part1Pictures[j].gameObject.SetActive(true);
                    part1Pictures[j].spriteName = equip.icon;
                    //将数量赋值给text
                    part1NameLabels[j].text = item.ValNum.ToString();
                    part1NameLabels[j].gameObject.SetActive(true);

                    //将品质图标给spr底框
                    part1QualityPictures[j].spriteName = "UI_weapon_kuang_" + (int)equip.quality;
                    part1QualityPictures[j].gameObject.SetActive(true);
                    j++;
                }
            }

            //段位奖励
            for (int i = 0; i <= 5; i++)
            {
                List<DictArenaReward> dictArenaRewards = DictArenaRewardBlo.GetArenaReward(i + 1);

                j = 0;
                foreach (DictArenaReward item in dictArenaRewards)
                {
                    if (item.ObjId == -1)
                    {
                        //显示其他
                        if (item.PropId == 2)
                        {
                            //寻找cash道具
                            part2NameLabels3[i].text = item.ValNum.ToString();
                        }

                        if (item.PropId == 1)
                        {
                            //寻找Gold道具
                            part2NameLabels4[i].text = item.ValNum.ToString();
                        }

                        if (item.PropId == 27)
                        {
                            //寻找Wildcard道具
                            part2NameLabels2[i].text = item.ValNum.ToString();
                        }
                    }
                    else
                    {
                        // Item rewards alternate between the first and second slot of a tier; a
                        // third item overwrites the first slot.
                        if (j % 2 == 0)
                        {
                            UIEquipment equip = UIEquipment.GetEquipById((int)item.ObjId);

                            //将图标设置给icon
                            part3Pictures1[i].gameObject.SetActive(true);
                            part3Pictures1[i].spriteName = equip.icon;
                            //将数量赋值给text
                            part3NameLabels1[i].text = item.ValNum.ToString();
                            part3NameLabels1[i].gameObject.SetActive(true);

                            //将品质图标给spr底框
                            part3QualityPictures1[i].spriteName = "UI_weapon_kuang_" + (int)equip.quality;
                            part3QualityPictures1[i].gameObject.SetActive(true);
                        }
                        else
                        {
                            UIEquipment equip = UIEquipment.GetEquipById((int)item.ObjId);

                            //将图标设置给icon
                            part3Pictures2[i].gameObject.SetActive(true);
                            part3Pictures2[i].spriteName = equip.icon;
                            //将数量赋值给text
                            part3NameLabels2[i].text = item.ValNum.ToString();
                            part3NameLabels2[i].gameObject.SetActive(true);

                            //将品质图标给spr底框
                            part3QualityPictures2[i].spriteName = "UI_weapon_kuang_" + (int)equip.quality;
                            part3QualityPictures2[i].gameObject.SetActive(true);
                        }
                        j++;
                    }
                }
                // Yields once per tier to spread the work over several frames.
                yield return 1;
            }
            yield return 1;
        }


        /// <summary>
        /// 开启玩法说明
        /// </summary>
        public void OpenIntroduce()
        {
            // Shows the popup content only after the scale tween finishes, via OnFinishTween.
            this.bgAlpha.PlayForward();
            this.ruleScale.PlayForward();

            //开始渐变并进行回调
            this.ruleScale.SetOnFinished(OnFinishTween);

            //初始化数据
            InitData();

            popupWindow.SetActive(false);
        }

        public void InitData()
        {
            // Runs on the ResourceManager instance so the coroutine keeps going even if this
            // object becomes inactive.
            ResourceManager.GetInstance().StartCoroutine(this._SelectAwardList());

            //显示当前排名所在的段位
            List<DictArenaReward> rankRewards = DictArenaRewardBlo.GetArenaRewardRank();
            string format = LanguageTools.GetText(1079);
            bool found = false;
            foreach (DictArenaReward item in rankRewards)
            {
                // Single-rank entries are shown as "1 to maxRank"; the first one at or above the
                // player's rank wins, later single ones can still overwrite it, and the first
                // range entry after a match stops the search.
                if (item.Rank == item.RankMax)
                {
                    if (StaticData.userRank <= item.RankMax)
                    {
                        text7.text = string.Format(format, 1, item.RankMax);
                        found = true;
                    }
                }
                else
                {
                    if (found)
                    {
                        break;
                    }

                    // Ranges are checked in table order, so the list must be sorted by ascending
                    // maxRank for the first match to be the right tier.
                    if (StaticData.userRank <= item.RankMax)
                    {
                        text7.text = string.Format(format, item.Rank, item.RankMax);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 关闭玩法说明
        /// </summary>
        public void CloseIntroduce()
        {
            this.bgAlpha.PlayReverse();
            this.ruleScale.PlayReverse();

            popupWindow.SetActive(false);
        }

        //动画完毕显示
        public void OnFinishTween()
        {
            popupWindow.SetActive(true);
        }
    }
}
