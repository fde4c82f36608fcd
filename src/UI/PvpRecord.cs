/*
 * Battle report window. OpenRecord requests the reports and plays the opening tweens. The reply
 * replaces datas, and a coroutine hosted by ResourceManager rebuilds the grid with one cloned row
 * per report. Clicking a row opens the rival popup for the account id stored on that row. Closing
 * plays the tweens in reverse and calls RedPointDisplay.InquiryDisplayRedPoint.
 */
using System.Collections;
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.DbModel;
using NetWork.Layer;
using System;
using UnityEngine;
using Com.Cyvenex.H1.Communication;

namespace UI
{
    public class PvpRecord : MonoBehaviour
    {
        public TweenAlpha recordAlpha;                          //记录背景noad遮挡
        public TweenScale recordWindow;                         //记录排行窗口
        /// <summary>
        /// Inactive template that each report row is cloned from.
        /// </summary>
        public PvpRecordItem recordGetMore;                     //记录操作的物体

        public UIGrid recordItemGrid;                           //小排名左边容器

        public List<ArenaReportItem> datas;                     //data数据

        public PvpRivalPopup pvpRivalPopup;             //对手信息数据

        //查看排行记录的玩家信息
        public void OnGlanceRivalInfo(GameObject obj)
        {
            // obj must carry a PvpRecordItem; its PAId selects the player shown in the popup.
            PvpRecordItem recordItem = obj.GetComponent<PvpRecordItem>();
            long playerId = recordItem.PAId;          //获取玩家账号

            pvpRivalPopup.OnOpenPvpRivalPopup(playerId); 
        }

        //打开记录窗口
        public void OpenRecord()
        {
            GetPvpRecord();
            this.recordAlpha.PlayForward();
            this.recordWindow.PlayForward();
        }

        //关闭记录窗口
        public void CloseRecord()
        {
            this.recordAlpha.PlayReverse();
            this.recordWindow.PlayReverse();
            RedPointDisplay.InquiryDisplayRedPoint();
        }


        /// <summary>
        /// 显示从服务器获取的战报数据
        /// </summary>
        IEnumerator _InitData()
        {
            foreach (Transform item in recordItemGrid.GetChildList())
            {
                UnityEngine.Object.Destroy(item.gameObject);
            }
            recordItemGrid.GetChildList().Clear();


            // Every report is built in the same frame, with no cap on the count.
            foreach (var item in datas)
            {
                PvpRecordItem ri = UnityEngine.Object.Instantiate(recordGetMore) as PvpRecordItem;

                ri.gameObject.SetActive(true);
                recordItemGrid.AddChild(ri.transform);
                ri.transform.localScale = Vector3.one;

                //把最新的战报数据传递给被击者
                ri.Init(item.playerInfo, item.arenaReport);
            }

            // The grid lays out its children again after all rows are added.
            recordItemGrid.repositionNow = true;
            yield return 1;
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        public void GetPvpRecord()
        {
            CSGetArenaReport arenaReport = new CSGetArenaReport();
            NetManager.Instance.SendHttp(10100, arenaReport, GetPvpRecordCallback, true);
        }



        public void GetPvpRecordCallback(Packet sfsPacket, bool result)
        {
            // On failure the grid keeps the rows from the last successful reply.
            if (result)
            {
                SCGetArenaReport info = (SCGetArenaReport)sfsPacket.PBody;

                datas = info.arenaReportItems;       //服务器传回来的玩家数据

                ResourceManager.GetInstance().StartCoroutine(_InitData());
            }
        }
    }
}
