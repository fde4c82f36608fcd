/*
 * Leaderboard window. Opening plays the tweens and requests the rank list. The reply is stored in
 * datas, and a coroutine hosted by ResourceManager rebuilds both grids from it. Entries 1 to 10
 * are cloned from the big row template into rightGrid. The rest, up to 50 in total, are cloned
 * from the small template into leftGrid, and creation is spread over frames. Clicking a row reads
 * its stored player id and opens the rival popup.
 */
using System.Collections;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using System.Collections.Generic;
using UnityEngine;
using NetWork.Layer;

namespace UI
{
    public class PvpRank : MonoBehaviour
    {

        public TweenAlpha rankAlpha;              //排行背景noad遮挡
        public TweenScale rankWindow;             //排行窗口
        /// <summary>
        /// Inactive template that the top ten rows are cloned from.
        /// </summary>
        public PvpPlayerRankItemBig left;         //小排名左边
        /// <summary>
        /// Inactive template that rows 11 to 50 are cloned from.
        /// </summary>
        public PvpPlayerRankItemSmall right;     //小排名右边

        public UIGrid leftGrid;                   //小排名左边容器
        public UIGrid rightGrid;                  //小排列右边容器
        public List<PlayerInfoItem> datas;        //data数据
        public PvpRivalPopup pvpRivalPopup;       //对手信息数据

        //当前界面的初始化
        public void Init()
        {
            AskRankList();
        }


        /// <summary>
        /// 显示从服务器获取的小排名数据
        /// </summary>
        IEnumerator _InitData()
        {
            //清除左右容器内的数据
            foreach (Transform item in rightGrid.GetChildList())
            {
                UnityEngine.Object.Destroy(item.gameObject);
            }
            // Destroyed objects are removed at the end of the frame, and this wait lets that
            // happen before the grid is refilled.
            yield return 1;
            rightGrid.GetChildList().Clear();

            foreach (Transform item in leftGrid.GetChildList())
            {
                UnityEngine.Object.Destroy(item.gameObject);
            }
            yield return 1;
            leftGrid.GetChildList().Clear();


            // At most 50 rows are built. For example, 120 entries give 10 big rows and 40 small
            // ones.
            for (int i = 0; i < datas.Count && i < 50; i++)
            {
                var item = datas[i];

                //前十名显示
                if (i < 10)
                {
                    // The big template, named left, is added to rightGrid.
                    PvpPlayerRankItemBig li = UnityEngine.Object.Instantiate(left) as PvpPlayerRankItemBig;

                    li.gameObject.SetActive(true);
                    rightGrid.AddChild(li.transform);
                    li.transform.localScale = Vector3.one;

                    // Rank is the list position plus one, so the server's order decides the
                    // numbering.
                    li.Init(item, i + 1);
                }
                else  //其余名次显示
                {
                    PvpPlayerRankItemSmall ri = UnityEngine.Object.Instantiate(right) as PvpPlayerRankItemSmall;

                    ri.gameObject.SetActive(true);
                    leftGrid.AddChild(ri.transform);
                    ri.transform.localScale = Vector3.one;

                    ri.Init(item, i + 1);
                }


                //每两个等待一帧
                if (i % 2 == 0)
                {
                    // Waits after even indices, giving one frame for every two rows: after i = 0,
                    // 2, 4 and so on.
                    yield return 1;
                }
            }

            //重新排列
            rightGrid.repositionNow = true;
            // Both grids are laid out again only after all rows exist.
            leftGrid.repositionNow = true;

            yield return 1;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        private void AskRankList()
        {
            CSGetRankInfo rankList = new CSGetRankInfo();
            NetManager.Instance.SendHttp(10098, rankList, AskRankListCallback, true);
        }


        private void AskRankListCallback(Packet sfspacket, bool result)
        {
            // On failure datas and the grids keep what the last successful reply left.
            if (result)
            {
                SCGetRankInfo rankListInfo = (SCGetRankInfo)sfspacket.PBody;

                datas = rankListInfo.playerInfos;       //服务器传回来的玩家数据

                // Hosted by ResourceManager, so the rebuild is not tied to this object's
                // coroutines.
                ResourceManager.GetInstance().StartCoroutine(_InitData());
            }
        }

        //关闭窗口
        public void ClosePvpRank()
        {
            this.rankAlpha.PlayReverse();
            this.rankWindow.PlayReverse();

            //销毁所有的子集数据
            DestoryGridData();
        }


        /// <summary>
        /// 销毁数据
        /// </summary>
        private void DestoryGridData()
        {
            foreach (Transform item in leftGrid.GetChildList())
            {
                UnityEngine.Object.Destroy(item.gameObject);
            }
            

            foreach (Transform item in rightGrid.GetChildList())
            {
                UnityEngine.Object.Destroy(item.gameObject);
            }
            
        }

        //打开窗口
        public void OpenPvpRank()
        {
            this.rankAlpha.PlayForward();
            this.rankWindow.PlayForward();

            Init();
        }


        /// <summary>
        /// obj is the clicked row. It carries either the big or the small row component.
        /// </summary>
        public void OnClickPlayer(GameObject obj)
        {
            int playerId;

            //左侧按钮
            if (obj.GetComponent<PvpPlayerRankItemBig>() != null)
            {
                // The big component is checked first. Any other row is read as a small row.
                playerId = obj.GetComponent<PvpPlayerRankItemBig>().playerId;              
            }
            else   //右侧排版
            {
                playerId = obj.GetComponent<PvpPlayerRankItemSmall>().playerId;
                
            }
            pvpRivalPopup.OnOpenPvpRivalPopup(playerId);

        }
    }
}
