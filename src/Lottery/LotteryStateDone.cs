/*
 * Sends one draw to the server. On entry it copies ResBtid and ResTimes from the control, clears
 * respFlag and sends a request with those values. On success it stores the drop list, adds
 * equipment, registers heroes, charges the player through RefreshUserData and moves to Anim. On
 * failure it returns to Wait, and a page close moves it to Exit.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Blo;
using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.DbModel;
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.DictDb;
using Com.Cyvenex.H1.DictEnum;
using Com.Cyvenex.H1.Http2;
using LitJson;
using NetWork.Layer;
using UI;
using UnityEngine;

namespace Lottery
{
	public class LotteryStateDone : FSMState
	{
		private enum Next
		{
			NONE,
			ANIM,
			WAIT,
			EXIT
		}

		private Next next;

		private LotteryControl control;

		private int btid;

		private int times;

		public LotteryStateDone(StateID id, FSMControl c)
			: base(id, c)
		{
		}

		/// <summary>
		/// Exit is checked first, so a close wins over a response handled in the same frame.
		/// </summary>
		public override StateID CheckTransitions()
		{
			if (next == Next.EXIT)
			{
				return StateID.UI_LOTTERY_EXIT;
			}
			if (next == Next.WAIT)
			{
				return StateID.UI_LOTTERY_WAIT;
			}
			if (next == Next.ANIM)
			{
				return StateID.UI_LOTTERY_ANIM;
			}
			return base.stateID;
		}

		public override void Enter()
		{
			next = Next.NONE;
			control = (LotteryControl)base.control;
			btid = control.ResBtid;
			times = control.ResTimes;
			control.respFlag = false;
			LotteryData();
			base.Enter();
		}

		public override void Update(float dt)
		{
			base.Update(dt);
			if (control.IsPageClose)
			{
				next = Next.EXIT;
			}
		}

		public override void Exit()
		{
			base.Exit();
		}

		//==========================================================================
		//抽卡数据
		private void LotteryData()
		{
			CSGamble gamble = new CSGamble();
			gamble.BTId = btid;
			gamble.times = times;
			NetManager.Instance.SendHttp(10078, gamble, AskLotteryDataDone, true);
		}

		private void AskLotteryDataDone(Packet msg, bool success)
		{
			if (success)
			{
				SCGamble resp = (SCGamble)msg.PBody;
				List<GambleResult> list = resp.itemList;
				control.SetDropList(list);
				// Equipment drops (ClassId 2) are summed per ObjId before being added: entries for
				// ObjId 5 worth 1 and 2 give {5: 3}.
				Dictionary<int, int> eqpamount = new Dictionary<int, int>();
				eqpamount.Clear();
				foreach (GambleResult gamble in list)
				{
					if (gamble.ClassId == 2)
					{
						if (eqpamount.ContainsKey(gamble.ObjId))
						{
							eqpamount[gamble.ObjId] += gamble.valNum;
						}
						else
						{
							eqpamount.Add(gamble.ObjId, gamble.valNum);
						}
					}
					else if (gamble.ClassId == 1)
					{
						Com.Cyvenex.H1.DbModel.InstPlayerHero hero = null;
						List<Com.Cyvenex.H1.DbModel.InstHeroSkill> skillList = null;
						if (gamble.hero != null)
						{
							control.respFlag = true;
							hero = ProtoToModel.toInstPlayerHero(gamble.hero);
						}
						if (gamble.heroSkills != null)
						{
							control.respFlag = true;
							skillList = ProtoToModel.toInstHeroSkills(gamble.heroSkills);
						}
						UIHero.TotalGetHero(gamble.ObjId, hero, skillList);
					}
					Debug.Log("res: " + gamble.ClassId + ":" + gamble.ObjId + ":" + gamble.valNum);
				}
				StaticData.AddEquipment(eqpamount);
				// The local charge comes after the inventory update and before the switch to Anim.
				control.RefreshUserData();
				next = Next.ANIM;
				DataMessageTool.AddMessage(DataMessage.ASK_MISSION_STATUS, null);
			}
			else
			{
				// A failed request charges nothing and returns to Wait.
				Debug.LogWarning("Ask Lottery Failed");
				next = Next.WAIT;
			}
		}
	}
}
