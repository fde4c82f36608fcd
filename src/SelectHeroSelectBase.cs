/*
 * Base for the select state, which animates objects from start to end positions over 0.3 seconds
 * before returning to idle. Enter resets the timer and lists, then calls the CreateObject and
 * GetMoveObjsAfterCreated hooks. These are where the three parallel lists get filled and
 * mCurrentEmptyIndex gets set to the count of moving entries.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UI;

public class SelectHeroSelectBase : FSMState
{
	protected const float MAX_MOVE_INTERVAL = 0.3f;
	protected SelectHeroCtrlBase mHeroCtrl;
	protected float mCurrentTimeCount;
	protected int mCurrentEmptyIndex;
	/// <summary>
	/// Overshoots to 1.2 at 70% of the time, so objects pass their target before settling on it.
	/// </summary>
	protected AnimationCurve mAnimationCurve = new AnimationCurve(new Keyframe(0,0), new Keyframe(0.7f, 1.2f), new Keyframe(1, 1));
	protected List<GameObject> mAfterMoveObjList = new List<GameObject>();
	protected List<GameObject> mTargetHeroList;
	protected List<int> mFilteredBag;
	protected List<Vector3> mBeforeMovePositionList = new List<Vector3>();
	protected List<Vector3> mAfterMovePositionList = new List<Vector3>();
    public SelectHeroSelectBase(StateID stateID, FSMControl fsmControl)
		: base(stateID, fsmControl)
    {
        mHeroCtrl = (SelectHeroCtrlBase)control;
    }

    public override StateID CheckTransitions()
    {
        if (mCurrentTimeCount > MAX_MOVE_INTERVAL)
            return StateID.UI_SELECT_HERO_IDLE;
        else return stateID;
    }
	public override void Update(float deltaTime)
    {
        mCurrentTimeCount += deltaTime;
        // Normalised time; for example, 0.15 seconds elapsed gives 0.5.
        float curve = mAnimationCurve.Evaluate(mCurrentTimeCount / MAX_MOVE_INTERVAL);
		for (int i = 0; i < mCurrentEmptyIndex; i++) 
		{
			// Blends between the stored positions; a curve value of 1.2 puts the object 20% past
			// its target.
			mAfterMoveObjList[i].transform.localPosition = (1 - curve) * mBeforeMovePositionList[i] + curve * mAfterMovePositionList[i];
		}
    }

	public override void Enter()
	{
		mCurrentTimeCount = 0;
		mAfterMoveObjList.Clear();
		mBeforeMovePositionList.Clear();
		mAfterMovePositionList.Clear();
		mCurrentEmptyIndex = 0;
		CreateObject();
		GetMoveObjsAfterCreated();
	}

	public override void Exit()
	{
		// Snaps each moved object to its final position, since the last Update may have stopped
		// short of it or overshot it.
		for (int i = 0; i < mCurrentEmptyIndex; i++) 
		{
			mAfterMoveObjList[i].transform.localPosition = mAfterMovePositionList[i];
		}
	}
	/// <summary>
	/// Reads object names as hero IDs and orders by ascending fighting power. A non-integer name
	/// throws, and an unknown hero makes the pair compare equal.
	/// </summary>
	protected virtual int CompList(GameObject tx, GameObject ty)
	{
		UIHero x = UIHero.GetHeroById(int.Parse(tx.name));
		UIHero y = UIHero.GetHeroById(int.Parse(ty.name));
		if (x != null && y != null)
			return x.fightingPower.CompareTo(y.fightingPower);
		return 0;
	}

	public virtual void CreateObject()
	{
	}
	public virtual void GetMoveObjsAfterCreated()
	{
    }
}
