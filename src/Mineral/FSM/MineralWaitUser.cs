/*
 * Idle state of the mineral map state machine: it waits for the player to pick an action and
 * decides the next state. Enter shows the label for the current slot, refreshes the map and
 * arrows, clears any pending choice and shows the value of one rob. Update bobs the arrows every
 * frame, and about once a second it refreshes the label and drops expired mines. CheckTransitions
 * first honours a choice set by GotoBattleBefore or GotoSetDefend, then the click flags that the
 * page sets, clearing those flags before it leaves so they do not fire again on the next entry.
 */
using System;
using Com.Cyvenex.H1.Communication ;
using UnityEngine;
using LitJson;
using Com.Game.Module.Widget;

namespace Mineral.FSM
{
    public class MineralWaitUser : FSMState
    {
		/// <summary>
		/// Pending choice from the button handlers; Enter sets it back to NONE so an old choice
		/// cannot carry into a new visit.
		/// </summary>
		MinerialNext next=MinerialNext.NONE;
		
		MineralControl gumu;
		UI.GumuPage ui;
		
		private enum MinerialNext
        {
			NONE=0,
			TO_BATTLE=1,
			SET_DEFEND=2,
        }
		
		float moveTime=0f;
		float moveTotalTime = 2f;
		/// <summary>
		/// The bob curve is 0 at both ends and 1 at the midpoint, so each cycle moves an arrow out
		/// and back.
		/// </summary>
		AnimationCurve curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.5f, 1f), new Keyframe(1, 0));
        /// <summary>
        /// The left arrow sits at leftarrowEndPos (x -470) when the curve is 0 and at
        /// leftArrowStartPos (x -490) at its peak, and the right arrow runs from 470 to 490, so
        /// both move outward and then return.
        /// </summary>
        Vector3 leftArrowStartPos = new Vector3(-490, -40f, 0f);
        Vector3 leftarrowEndPos = new Vector3(-470, -40f, 0f);
        Vector3 rightArrowStartPos = new Vector3(470, -40f, 0f);
        Vector3 rightarrowEndPos = new Vector3(490, -40f, 0f);

        public MineralWaitUser(StateID id, FSMControl control)
			: base(id, control)
		{
			// Throws InvalidCastException if the controller is not a MineralControl; the page is
			// read once here and kept for the life of the state.
			gumu = (MineralControl)control;
			ui = gumu.page;
		}

		/// <summary>
		/// The order sets priority: a pending battle or defend choice wins over any click, and
		/// among the clicks history beats find, find beats left, and left beats right. With nothing
		/// set it returns its own stateID and stays.
		/// </summary>
		public override StateID CheckTransitions()
		{
			if(next == MinerialNext.TO_BATTLE)
            {
				return StateID.UI_MINERAL_BATTLE;
            }
			else if(next == MinerialNext.SET_DEFEND)
            {
				return StateID.UI_MINERAL_DEFEND;
            }
			else if(ui.HistoryClicked)
            {
				ResetSwitch();
				return StateID.UI_MINERAL_HISTORY;
            }
			else if(ui.FindClicked)
            {
				ResetSwitch();
				return StateID.UI_MINERAL_FIND;
            }
			else if(ui.LeftClicked)
            {
				ResetSwitch();
				// desSlot may fall below zero or past the list end; this state does not clamp
				// it.
				gumu.desSlot = gumu.nowSlot - 1;
				return StateID.UI_MINERAL_MOVE;
            }
			else if(ui.RightClicked)
            {
				ResetSwitch();
				gumu.desSlot = gumu.nowSlot + 1;
				return StateID.UI_MINERAL_MOVE;
            }
			return stateID;
		}
		
		/// <summary>
		/// Clears all four page flags at once, so a second click made before the transition is
		/// dropped rather than acted on later.
		/// </summary>
		void ResetSwitch()
        {
			ui.HistoryClicked=false;
			ui.FindClicked=false;
			ui.LeftClicked=false;
			ui.RightClicked=false;
        }

        public override void Enter()
        {
			ui.defendScrollView.SetActive(true);
            ShowLabel();
			gumu.RefreshMineralMap();
            gumu.ShowArrow();
			
			moveTime=0f;
			
			next=MinerialNext.NONE ;
			
			// Value of one rob, truncated toward zero: a rate of 1.5 per second over a robTime of
			// 100 gives 150, and 2.9 would show as 2.
			int worth = (int)(gumu.ratePerSecond * gumu.robTime);
			
			ui.tipLabel.text = worth.ToString();

        }

        public override void Exit()
        {
			HideArrow();
            
        }
		
		const float TotoalTime=1f;
		/// <summary>
		/// RefreshTime is not reset in Enter, so time counted during an earlier visit carries over
		/// into the next one.
		/// </summary>
		float RefreshTime=0f;
        public override void Update(float deltaTime)
        {
			UpdateArrow(deltaTime);
			RefreshTime+=deltaTime;
			// The strict test and the reset to zero both drop the overshoot, so refreshes come
			// slightly more than one second apart.
			if(RefreshTime>TotoalTime)
			{
				if(gumu.currLabel != null)
				{
					gumu.currLabel.RefreshLabel();
				}
				UpdateMineralInfo();
				RefreshTime=0f;
			}
			
        }
		private void UpdateArrow(float time)
        {
            // With moveTotalTime 2 a cycle takes two seconds, and at 60 frames per second moveTime
            // grows by about 0.0083 a frame. Subtracting 1 instead of zeroing keeps the overshoot,
            // so 1.01 becomes 0.01.
            moveTime = moveTime + time / moveTotalTime;
            if (moveTime >= 1f)
            {
                moveTime = moveTime - 1f;
            }
            float val = curve.Evaluate(moveTime);
            // Hidden arrows are not moved.
            if (ui.LeftArrow1.activeSelf)
            {
                ui.LeftArrow1.transform.localPosition = (1 - val) * leftarrowEndPos + val * leftArrowStartPos;
            }
            if (ui.RightArrow1.activeSelf)
            {
                ui.RightArrow1.transform.localPosition = (1 - val) * rightArrowStartPos + val * rightarrowEndPos;
            }
        }

        public void GotoBattleBefore()
        {
			// A battle needs at least six heroes; otherwise only a popup text is shown and next
			// stays unchanged.
			if(StaticData.LoginUserInfo.HeroCount>=6)
			{
            	next = MinerialNext.TO_BATTLE;
			}
			else
			{
				BoxManager.CreatePopupTextBox(LanguageTools.GetText(2013));
			}
        }

        public void GotoSetDefend()
        {
            next = MinerialNext.SET_DEFEND;
        }

        private void HideArrow()
        {
            ui.LeftArrow1.SetActive(false);
            ui.RightArrow1.SetActive(false);
        }

        private void ShowLabel()
        {
            int front = gumu.nowSlot;
            ui.mineralLabel.gameObject.SetActive(false);
            ui.npcLabel.gameObject.SetActive(false);
            ui.playerLabel.gameObject.SetActive(false);
            // All three labels are hidden first. With an empty list, or a nowSlot that is not
            // below the count, none is shown and currLabel keeps its previous value.
            if (StaticData.mineralData.AllMineral.Count > 0 && front < StaticData.mineralData.AllMineral.Count)
            {
                MineralInfo info = StaticData.mineralData.AllMineral[front];
                // Type Defend wins over IsNpc, so only a mine that is neither Defend nor NPC gets
                // the player label.
                if (info.Type == MineralInfo.MineralType.Defend)
                {
                    ui.mineralLabel.gameObject.SetActive(true);
                    ui.mineralLabel.InitMineLabel(info);
                    gumu.currLabel = ui.mineralLabel;
                }
                else if (info.IsNpc == true)
                {
                    ui.npcLabel.gameObject.SetActive(true);
                    ui.npcLabel.InitNpcLabel(info);
                    gumu.currLabel = ui.npcLabel;
                }
                else
                {
                    ui.playerLabel.gameObject.SetActive(true);
                    ui.playerLabel.InitPlayerLabel(info);
                    gumu.currLabel = ui.playerLabel;
                }
            }
        }

        private void UpdateMineralInfo()
        {
            bool isUpdateUi = false;
            // Only two kinds of mine can expire: type Defend with a defender, or type Search
            // marked isAttack. Either kind is removed from the shared list once its EndTime is
            // before server time.
            for (int i = 0; i < StaticData.mineralData.AllMineral.Count; i++)
            {
				if ((StaticData.mineralData.AllMineral[i].Type == MineralInfo.MineralType.Defend
                    && StaticData.mineralData.AllMineral[i].NoDefender() == false)||
					(StaticData.mineralData.AllMineral[i].Type == MineralInfo.MineralType.Search
					 && StaticData.mineralData.AllMineral[i].isAttack==true)
					)
                {
                    if (StaticData.mineralData.AllMineral[i].EndTime < ServerTimerTool.Now)
                    {
                        isUpdateUi = true;
						StaticData.mineralData.AllMineral.RemoveAt(i);
						// Step back after RemoveAt because the next item shifts into index i:
						// removing B from [A, B, C] at i 1 moves C to index 1, and i-- makes the
						// loop check index 1 again.
						i--;
                    }
                }
            }
            // The UI refresh runs once per pass, however many mines were removed.
            if (isUpdateUi)
            {
				
                gumu.RefreshUIAfterSearch();
            }
        }
    }
}
