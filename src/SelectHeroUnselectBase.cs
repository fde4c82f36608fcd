/*
 * Base for the unselect state. It finds the removed hero in the team list and slides each later
 * member one slot forward over 0.3 seconds, then returns to idle. Enter calls the SetTargetObj and
 * SetTeamList hooks, resets timing and the parallel move lists, collects the moving objects, and
 * finally calls DestroyBottomItem. SetUnselectHeroID has to be called before the state is entered.
 */
using UnityEngine;
using System.Collections.Generic;
using UI;

public class SelectHeroUnselectBase : FSMState
{
    protected const float MAX_MOVE_INTERVAL = 0.3f;
    protected SelectHeroCtrlBase mHeroCtrl;
    protected GameObject mTargetHeroObj;
    protected float mCurrentTimeCount;
    protected int mCurrentEmptyIndex;
    /// <summary>
    /// Matched against team object names in GetMoveObjs.
    /// </summary>
    protected int mUnselectHeroID;
    protected List<GameObject> mTargetHeroList;
    protected List<int> mFilteredBag;
    protected AnimationCurve mAnimationCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.7f, 1.2f), new Keyframe(1, 1));
    protected List<GameObject> mAfterMoveObjList = new List<GameObject>();
    protected List<Vector3> mBeforeMovePositionList = new List<Vector3>();
    protected List<Vector3> mAfterMovePositionList = new List<Vector3>();
    public SelectHeroUnselectBase(StateID stateID, FSMControl fsmControl) : base(stateID, fsmControl)
    {
        mHeroCtrl = (SelectHeroCtrlBase)control;
    }

    public override StateID CheckTransitions()
    {
        if (mCurrentTimeCount > MAX_MOVE_INTERVAL)
            return StateID.UI_SELECT_HERO_IDLE;
        else return stateID;
    }
    public override void Enter()
    {
        // GetMoveObjs reads mTargetHeroList, so any hook that sets it has to run before the move
        // lists are built.
        SetTargetObj();
        SetTeamList();
        mCurrentTimeCount = 0;
        mAfterMoveObjList.Clear();
        mBeforeMovePositionList.Clear();
        mAfterMovePositionList.Clear();
        mCurrentEmptyIndex = 0;
        GetMoveObjs();
        DestroyBottomItem();
    }
    public override void Exit()
    {
        for (int i = 0; i < mCurrentEmptyIndex; i++)
        {
            mAfterMoveObjList[i].transform.localPosition = mAfterMovePositionList[i];
        }
    }
    public override void Update(float deltaTime)
    {
        mCurrentTimeCount += deltaTime;
        float curve = mAnimationCurve.Evaluate(mCurrentTimeCount / MAX_MOVE_INTERVAL);
        for (int i = 0; i < mCurrentEmptyIndex; i++)
        {
            mAfterMoveObjList[i].transform.localPosition = (1 - curve) * mBeforeMovePositionList[i] + curve * mAfterMovePositionList[i];
        }
    }
    public void SetUnselectHeroID(int id)
    {
        mUnselectHeroID = id;
    }
	protected virtual void SetTargetObj()
    {
    }
    protected virtual void SetTeamList()
    {
    }
    protected virtual void GetMoveObjs()
    {
        if (mTargetHeroList != null)
        {
            int findIndex = -1;
            for (int i = 0; i < mTargetHeroList.Count; i++)
            {
                // Team objects are named by hero ID; a non-numeric name throws.
                if (int.Parse(mTargetHeroList[i].name) == mUnselectHeroID)
                {
                    findIndex = i;
                    break;
                }
            }
            // If the hero isn't found, nothing moves, mCurrentEmptyIndex stays 0, and the state
            // simply waits out the 0.3 seconds.
            if (findIndex == -1)
            {
                return;
            }
            // Each later item takes the slot before it. For example, removing index 1 of 4 moves
            // index 2 to slot 1 and index 3 to slot 2, leaving mCurrentEmptyIndex at 2.
            for (int i = findIndex + 1; i < mTargetHeroList.Count; i++)
            {
                mAfterMoveObjList.Add(mTargetHeroList[i]);
                mBeforeMovePositionList.Add(mTargetHeroList[i].transform.localPosition);
                mAfterMovePositionList.Add(mHeroCtrl.GetTeamPosition(i - 1));
                mCurrentEmptyIndex++;
            }
        }
    }
    protected virtual void DestroyBottomItem()
    {
    }
}
