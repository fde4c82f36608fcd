/*
 * Shows a paged list of union join applications, ten rows per page, and sends the accept or refuse
 * choice for one applicant. Show asks the server for the list, and the reply is stored in
 * StaticData.unionData. Refresh then rebuilds the rows for curPage from that shared copy. Each row
 * is an ApplyListItem wired back to OnItemDone, which records the applicant in dealId so the reply
 * handler can remove that entry and rebuild. Refresh, the two arrow handlers and the close button
 * all share curPage, pageAllNum and the grid's row list.
 */
using System;
using System.Linq;
using UnityEngine;
using Com.Game.Module.Widget;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace UI
{
    public class ApplyController : MonoBehaviour
    {
        /// <summary>
        /// Rows per page; Refresh uses it both for the page count and for the slice bounds.
        /// </summary>
        private const int COUNT = 10;
        public UILabel title;
        public SimpleGrid grid;
        public GameObject listItem;

        public GameObject left;
        public GameObject right;
        public GameObject nums;

        /// <summary>
        /// Zero-based page index; the page label shows it plus one.
        /// </summary>
        private int curPage;
        private int pageAllNum;
        #region UnityFunc
        /// <summary>
        /// Player id of the applicant last acted on. OnItemDone sets it and OnItemDoneCallBack
        /// reads it, so it holds -1 until a row's button is pressed.
        /// </summary>
        private int dealId = -1;
        void Start()
        {
            title.text = LanguageTools.GetText(4255);
        }

        void Update()
        {

        }

        #endregion
        public void Show()
        {
            gameObject.SetActive(true);
            UnionData.AskUnionApplyInfo(ApplyCallBack);
            // Starts from the first page; the reply handler then rebuilds the rows through
            // Refresh.
            curPage = 0;
        }

        private void ApplyCallBack(Packet packet, bool success)
        {
            SCAskUnionApply result = (SCAskUnionApply)packet.PBody;
            // The list must be stored before Refresh, which reads only the shared copy and not the
            // reply.
            StaticData.unionData.SetApplyList(result.info);
            Refresh();
        }

        /// <summary>
        /// Rebuilds the visible page from StaticData.unionData.myApplyList and destroys every old row
        /// first.
        /// </summary>
        public void Refresh()
        {
            for (int i = 0; i < grid.m_grid.Count; i++)
            {
                UnityEngine.Object.Destroy(grid.m_grid[i]);
            }
            grid.m_grid.Clear();

            //计算Page总数
            pageAllNum = StaticData.unionData.myApplyList.Count / COUNT;
            // Integer division drops a partial page, so any remainder adds one: 25 applicants give
            // 25 / 10 = 2 with remainder 5, so pageAllNum is 3.
            if (StaticData.unionData.myApplyList.Count % COUNT > 0) //余数不为0
            {
                pageAllNum++;
            }
            //有的数据可能在请求比较慢的时候被处理掉了
            int minIndex = curPage * COUNT;
            // Steps back one page when the current page would start at or past the list end, as
            // after applicants are removed or after the right arrow moves past the last page. With
            // 25 applicants, curPage 3 gives minIndex 30, so curPage is pulled back to 2. Only one
            // step back is taken.
            if (StaticData.unionData.myApplyList.Count <= minIndex && curPage != 0)
            {
                curPage--;
            }

            int maxIndex = (curPage + 1) * COUNT;
            // Clamps the end of the slice: on page index 2 of 25 applicants, maxIndex 30 becomes
            // 25, so rows 20 to 24 are built.
            if (maxIndex > StaticData.unionData.myApplyList.Count)
            {
                maxIndex = StaticData.unionData.myApplyList.Count;
            }

            for (int i = (curPage * COUNT); i < maxIndex; i++)
            {
                GameObject go = Instantiate(listItem) as GameObject;
                // The row is parented first and then given zero position and unit scale, so it
                // sits at the grid origin before the grid lays it out.
                go.transform.parent = grid.transform;
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                // OnItemDone is passed as the row's callback, so both of its buttons route back
                // here.
                go.GetComponent<ApplyListItem>().Init(StaticData.unionData.myApplyList[i], OnItemDone);
                grid.AddChild(go);
            }
            nums.GetComponent<UILabel>().text = (curPage + 1).ToString() + " / " + pageAllNum.ToString();
           
        }

        public void OnLeftArrowClick()
        {
            if (curPage != 0)
            {
                curPage--;
            }

            Refresh();
        }

        public void OnRightArrowClick()
        {
            // Lets curPage reach pageAllNum; if no row starts there, Refresh pulls it back to the
            // last page.
            if (curPage < pageAllNum)
            {
                curPage++;
            }

            Refresh();
        }

        public void OnItemDone(GameObject obj, bool operation) //operation true:同意 false:拒绝
        {
            // The id is saved before the request because the reply handler receives only the
            // packet and the success flag.
            dealId = (int)obj.GetComponent<ApplyListItem>().UnionApply.playerId;
            if (operation)
            {
                // 1 is sent for accept and 0 for refuse.
                UnionData.ReplyApplyInfo((int)obj.GetComponent<ApplyListItem>().UnionApply.playerId, 1, OnItemDoneCallBack);
            }
            else
            {
                UnionData.ReplyApplyInfo((int)obj.GetComponent<ApplyListItem>().UnionApply.playerId, 0, OnItemDoneCallBack);
            }
        }
        public void OnItemDoneCallBack(Packet packet, bool success)
        {
            // On failure nothing changes and the row stays on screen.
            if (success)
            {

                SCConfirmApply result = (SCConfirmApply)packet.PBody;
                // Union data is replaced from the reply before the applicant is dropped and the
                // page rebuilt.
                StaticData.unionData.SetUnionData(result.unionShow);

                StaticData.unionData.RemoveApply(dealId);
                Refresh();

                //弹窗

                if (result.isHaveUnion > 0)
                {
                    BoxManager.CreateMsgBox(LanguageTools.GetText(4534));
                }
                // The group page is rebuilt only when the page currently shown has a GroupPage
                // component.
                if (PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>() != null)
                {
                    PageManager.GetInstance().CurShowPage.GetComponent<GroupPage>().Refresh();
                }
            }
        }

       


        public void OnClostBtnClick()
        {
            //清空工会入团申请列表
            for (int i = 0; i < grid.m_grid.Count; i++)
            {
                // Rows are destroyed and the list cleared, so the next Refresh starts from an
                // empty grid.
                UnityEngine.Object.Destroy(grid.m_grid[i]);
            }
            grid.m_grid.Clear();
            gameObject.SetActive(false);
        }
    }
}
