/*
 * History state. Enter requests the defence history, and a successful reply instantiates the
 * DefendHistory prefab under the page and passes it the reply and this state. The popup calls
 * CloseHisPage, which sets isDone so the machine returns to UI_MINERAL_WAIT. Exit destroys the
 * popup.
 */
using System ;
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer ;
using UI ;
namespace Mineral.FSM {
	public class MineralShowHistory : Com.Cyvenex.H1.Blo.FSMState
	{
		//本状态所在的矿的控制模块
		private MineralControl mineral ;
		
		private GumuPage page ;
		
		private GameObject his ;
		
		//是否已显示历史记录
		private bool isDone ;
		public MineralShowHistory( StateID ID , FSMControl ctrl ) : base( ID , ctrl )
		{
			mineral = ( MineralControl )control ;
			
			page = mineral.page ;
			
		}
		//判断是否进入UI_MINERAL_WAIT状态  
		public override StateID CheckTransitions()
		{
			if ( isDone )
			{
				return StateID.UI_MINERAL_WAIT ;
			}
			
			return stateID ; 
		}
		//状态进入 
		public override void Enter()
		{
			AskDefendHistory() ;
			
			isDone = false ;
		}
		//状态退出
		public override void Exit()
		{
			GameObject.Destroy( his );
		}		
		//向服务器请求数据
		private void AskDefendHistory()
		{
			CSViewDefendHistory cs = new CSViewDefendHistory();
			NetManager.Instance.SendHttp( 10144 , cs , AskDefendHistoryDone , true );
		}
		//返回请求数据 
		private void AskDefendHistoryDone( Packet pkt , bool success )
		{
			// Without success no popup is created, so nothing can call CloseHisPage and the state
			// stays here.
			if ( success )
			{
				SCViewDefendHistory sc = ( SCViewDefendHistory )pkt.PBody ;
				his = GameObject.Instantiate(Resources.Load( "UI/Gumu/DefendHistory" )) as GameObject ;
				his.transform.parent = page.transform ;
				his.transform.localScale = Vector3.one ;
				his.transform.localPosition = Vector3.zero ;
				
				his.GetComponent< DefendHistory>().Init( sc , this );
				
				Debug.Log( "State: " + stateID + " Create History Page: " +  sc.historyList.Count )  ;
				
			}
		}
		
		/// <summary>
		/// Passing true hides the set-defend button and false shows it; either way the state then
		/// leaves.
		/// </summary>
		public void CloseHisPage( bool isHis )
		{
			page.btnSetDefend.SetActive( !isHis ) ;
			isDone = true ;
		}
	}
}
