/*
 * A select state in the hero-picking state machine that inserts the current protagonist into the
 * bottom team list and queues slide animations. Enter points the base lists at the controller's
 * bottom items and ID list and records the moving hero's ID. CreateObject builds the new item,
 * sorts the list and rebuilds the ID list from object names. It then queues the new item's move,
 * and GetMoveObjsAfterCreated queues a shift for every item sorted after it.
 */
using UnityEngine;

public class PVPSDSelect : SelectHeroSelectBase
{
    private PVPSetDefendCtrl pvpSetDefendCtrl;
    private int mMovingHeroId;
    public PVPSDSelect(StateID id, FSMControl Machine) : base(id, Machine)
    {
        // The cast throws InvalidCastException unless the state machine's controller is a
        // PVPSetDefendCtrl.
        pvpSetDefendCtrl = (PVPSetDefendCtrl)mHeroCtrl;
    }

    public override void Enter()
    {
        // These are reference assignments, so the adds and clears below change the controller's
        // own lists.
        mTargetHeroList = pvpSetDefendCtrl.mBottomHeroItems;
        mFilteredBag = pvpSetDefendCtrl.mTenHeroIDLst;
        mMovingHeroId = pvpSetDefendCtrl.curProtagonist.heroId;
        base.Enter();
    }

    public override void Exit()
    {
        base.Exit();
    }

    public override void CreateObject()
    {
        GameObject go = null;
        go = Object.Instantiate(mHeroCtrl.mSelectHeroPage.Item) as GameObject;
        PVPSDItem itemBase = go.GetComponent<PVPSDItem>();
        if (itemBase != null)
        {
            itemBase.Init(pvpSetDefendCtrl, pvpSetDefendCtrl.curProtagonist, true, true);
            go.transform.position = pvpSetDefendCtrl.selectGameObjectItem.transform.position;
            go.transform.parent = mHeroCtrl.mSelectHeroPage.mTopHeroPosition;
            go.transform.localScale = Vector3.one;
            // Each item's name holds its hero ID as text, and later loops int.Parse the names, so
            // every name in the list must be numeric.
            go.name = pvpSetDefendCtrl.curProtagonist.heroId.ToString();
        }

        mTargetHeroList.Add(go);
        mTargetHeroList.Sort(CompList);
        // mFilteredBag is rebuilt in sorted order rather than appended to, so it stays
        // index-aligned with mTargetHeroList.
        mFilteredBag.Clear();
        foreach (var t in mTargetHeroList)
        {
            int id = int.Parse(t.name);
            mFilteredBag.Add(id);
        }

        //去寻找当前添加物体的坐标
        Vector3 curPos = go.transform.localPosition;
        Debug.Log("[DEBUG] kCurPosition:" + curPos);
        //寻找当前移动物体的序号
        int moveIndex = 0;
        if (mTargetHeroList != null)
        {
            for (int i = 0; i < mTargetHeroList.Count; i++)
            {
                if (mMovingHeroId == int.Parse(mTargetHeroList[i].name))
                {
                    moveIndex = i;
                    break;
                }
            }
        }

        //现在开始查找物体的最终移动位置
        Vector3 skPosition = mHeroCtrl.GetTeamPosition(moveIndex);


        // The three move lists are parallel: one index pairs an object with its start and target
        // positions, and mCurrentEmptyIndex counts each queued move.
        mAfterMoveObjList.Add(go);
        mBeforeMovePositionList.Add(curPos);
        mAfterMovePositionList.Add(skPosition);
        mCurrentEmptyIndex += 1;
    }

    public override void GetMoveObjsAfterCreated()
    {
        if (mTargetHeroList != null)
        {
            int curIndex = -1;
            for (int i = 0; i < mTargetHeroList.Count; i++)
            {
                if (int.Parse(mTargetHeroList[i].name) == mMovingHeroId)
                {
                    curIndex = i;
                    break;
                }
            }

            // If the moving hero is absent, no other items are shifted.
            if (curIndex == -1)
            {
                return;
            }

            // Each later item targets its new index. Inserting at index 1 of a four-item list
            // queues items 2 and 3 to team positions 2 and 3.
            for (int i = curIndex + 1; i < mTargetHeroList.Count; i++)
            {
                mAfterMoveObjList.Add(mTargetHeroList[i]);
                Vector3 curPos = mTargetHeroList[i].transform.localPosition;
                mBeforeMovePositionList.Add(curPos);
                mAfterMovePositionList.Add(mHeroCtrl.GetTeamPosition(i));
                mCurrentEmptyIndex += 1;
            }
        }
    }
}
