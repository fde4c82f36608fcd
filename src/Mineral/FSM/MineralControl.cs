using UnityEngine;
using UI;

namespace Mineral.FSM
{
	/// <summary>
	/// The mine screen's state machine (made by GumuPage, ticked by its Update): enter, wait, history,
	/// search, battle, defenders and move states. It holds the mine shown (nowSlot; a move goes to
	/// desSlot), its map object and the prices; the page's fight and defence buttons go to the
	/// waiting state.
	/// </summary>
	public class MineralControl : FSMControl
	{
		public GumuPage page;
		//地图的根节点，关闭界面时销毁
		public GameObject enter;
		//当前显示的矿的地图
		public GameObject firstMap;
		public GameObject defendGameObject;
		public MineralLabelCtrl currLabel;
		//当前显示的矿、切换目标
		public int nowSlot;
		public int desSlot;
		//搜索的价格和折扣
		public int costMoney;
		public double mineralRate = 1;
		//当前矿每秒的产量和可抢夺的时间（秒）
		public double ratePerSecond;
		public int robTime;

		private MineralWaitUser wait;

		public MineralControl(GumuPage page)
		{
			this.page = page;
			GumuPage.instance = page;
			wait = new MineralWaitUser(StateID.UI_MINERAL_WAIT, this);
			MineralEnter enterState = new MineralEnter(StateID.UI_MINERAL_ENTER, this);
			fsm.AddState(enterState);
			fsm.AddState(wait);
			fsm.AddState(new MineralShowHistory(StateID.UI_MINERAL_HISTORY, this));
			fsm.AddState(new MineralFind(StateID.UI_MINERAL_FIND, this));
			fsm.AddState(new MineralToBattle(StateID.UI_MINERAL_BATTLE, this));
			fsm.AddState(new MineralSetDefend(StateID.UI_MINERAL_DEFEND, this));
			fsm.AddState(new MineralMove(StateID.UI_MINERAL_MOVE, this));
			fsm.SetDefaultState(enterState);
			UIEventListener.Get(page.FightButton).onClick = go => wait.GotoBattleBefore();
			UIEventListener.Get(page.btnSetDefend).onClick = go => wait.GotoSetDefend();
		}

		public void Update(float deltaTime)
		{
			fsm.UpdateMachine(deltaTime);
		}

		/// <summary>
		/// First showing: the map root under the page's map and the first mine.
		/// </summary>
		public void ShowUIEnter()
		{
			if (enter == null)
			{
				enter = new GameObject("MineralMaps");
				enter.transform.parent = page.miningMap.transform;
				enter.transform.localScale = Vector3.one;
			}
			nowSlot = 0;
			RefreshUIAfterSearch();
		}

		public void RefreshUIEnter()
		{
			RefreshUIAfterSearch();
		}

		/// <summary>
		/// After the mine list changed: the list the map shows, the mine shown (kept in range) with
		/// its map, label and arrows.
		/// </summary>
		public void RefreshUIAfterSearch()
		{
			if (enter == null)
			{
				return;
			}
			StaticData.mineralData.mineralList.Clear();
			StaticData.mineralData.mineralList.AddRange(StaticData.mineralData.AllMineral);
			int count = StaticData.mineralData.mineralList.Count;
			nowSlot = Mathf.Clamp(nowSlot, 0, Mathf.Max(count - 1, 0));
			GameObject.Destroy(firstMap);
			firstMap = count > 0 ? CreateMineralMap(StaticData.mineralData.mineralList[nowSlot]) : null;
			RefreshMineralMap();
			ShowArrow();
		}

		/// <summary>
		/// The mine shown becomes the page's current mine; its production gives what a rob is worth.
		/// </summary>
		public void RefreshMineralMap()
		{
			MineralInfo info = nowSlot < StaticData.mineralData.mineralList.Count ? StaticData.mineralData.mineralList[nowSlot] : null;
			GumuPage.currMineralInfo = info;
			ratePerSecond = info != null && info.dict != null ? info.dict.PerHeroSpeed : 0;
			robTime = info != null && info.dict != null ? (info.IsNpc ? info.dict.NPCSearchCDSecond : info.dict.PlayerSearchCDSecond) : 0;
			if (firstMap != null)
			{
				firstMap.GetComponent<MineralMap>().RefreshMap();
			}
		}

		public void ShowArrow()
		{
			page.LeftArrow1.SetActive(nowSlot > 0);
			page.RightArrow1.SetActive(nowSlot < StaticData.mineralData.mineralList.Count - 1);
		}

		/// <summary>
		/// The map of one mine, under the map root.
		/// </summary>
		public GameObject CreateMineralMap(MineralInfo info)
		{
			GameObject map = GameObject.Instantiate(Resources.Load("UI/Gumu/MineralMap")) as GameObject;
			map.transform.parent = enter.transform;
			map.transform.localScale = Vector3.one;
			map.transform.localPosition = Vector3.zero;
			map.GetComponent<MineralMap>().Init(info, this);
			return map;
		}
	}
}
