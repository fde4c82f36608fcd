using UnityEngine;

public class PVPSDSelect : SelectHeroSelectBase
{
    private PVPSetDefendCtrl pvpSetDefendCtrl;
    private int CurMoveObjIndex;
    public PVPSDSelect(StateID id, FSMControl Machine) : base(id, Machine)
    {
        pvpSetDefendCtrl = (PVPSetDefendCtrl)skillPoolManager;
    }

    public override void Enter()
    {
        TopList = pvpSetDefendCtrl.curSelectList;
        IdList = pvpSetDefendCtrl.list;
        // Despite its name this holds a hero id, matched against object names to find the moving
        // item.
        CurMoveObjIndex = pvpSetDefendCtrl.curProtagonist.id;
        base.Enter();
    }

    public override void Exit()
    {
        base.Exit();
    }

    public override void CreateObject()
    {
        GameObject go = null;
        go = Object.Instantiate(skillPoolManager.uiSettings.itemPrefab) as GameObject;
        PVPSDItem itemBase = go.GetComponent<PVPSDItem>();
        if (itemBase != null)
        {
            itemBase.Init(pvpSetDefendCtrl, pvpSetDefendCtrl.curProtagonist, true, true);
            go.transform.position = pvpSetDefendCtrl.selectGameObjectItem.transform.position;
            go.transform.parent = skillPoolManager.uiSettings.itemUIAnchor;
            go.transform.localScale = Vector3.one;
            go.name = pvpSetDefendCtrl.curProtagonist.id.ToString();
        }

        // Sorting after the add means the new item and everything after it may need to move, which
        // GetMoveObjsAfterCreated collects.
        TopList.Add(go);
        TopList.Sort(CompList);
        IdList.Clear();
        foreach (var t in TopList)
        {
            // Each object's name must be a hero id, because the id list is rebuilt by parsing
            // names after sorting.
            int id = int.Parse(t.name);
            IdList.Add(id);
        }

        //去寻找当前添加物体的坐标
        Vector3 curPos = go.transform.localPosition;
        Debug.Log("[DEBUG] kCurPosition:" + curPos);
        //寻找当前移动物体的序号
        int moveIndex = 0;
        if (TopList != null)
        {
            // If the id is not found, moveIndex stays 0 and the new item heads for the first team
            // slot.
            for (int i = 0; i < TopList.Count; i++)
            {
                if (CurMoveObjIndex == int.Parse(TopList[i].name))
                {
                    moveIndex = i;
                    break;
                }
            }
        }

        //现在开始查找物体的最终移动位置
        Vector3 skPosition = skillPoolManager.GetTeamPosition(moveIndex);


        curMoveObject.Add(go);
        curMoveObjPosition.Add(curPos);
        skMoveObjPosition.Add(skPosition);
        curMoveObjNum += 1;
    }

    public override void GetMoveObjsAfterCreated()
    {
        if (TopList != null)
        {
            int curIndex = -1;
            for (int i = 0; i < TopList.Count; i++)
            {
                if (int.Parse(TopList[i].name) == CurMoveObjIndex)
                {
                    curIndex = i;
                    break;
                }
            }

            // Nothing moves if the current hero is not in the list.
            if (curIndex == -1)
            {
                return;
            }

            // Only items after the new one are shifted, each toward the team slot matching its new
            // index.
            for (int i = curIndex + 1; i < TopList.Count; i++)
            {
                curMoveObject.Add(TopList[i]);
                Vector3 curPos = TopList[i].transform.localPosition;
                curMoveObjPosition.Add(curPos);
                skMoveObjPosition.Add(skillPoolManager.GetTeamPosition(i));
                curMoveObjNum += 1;
            }
        }
    }
}
