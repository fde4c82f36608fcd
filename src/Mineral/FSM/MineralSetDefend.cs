/*
 * Defence-setup state. Enter clears the shared isSetDefend flag and opens the
 * "MineralSelectDefends" page. Update waits for that flag to become true and then sends one
 * mineral-list request. The reply, whether it succeeds or fails, sets isChange so CheckTransitions
 * returns to UI_MINERAL_WAIT. Exit destroys the defend object and refreshes the UI and the current
 * map.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer ;
using UI ;
namespace Mineral.FSM {
	public class MineralSetDefend : Com.Cyvenex.H1.Blo.FSMState
	{
		private MineralControl mine;
		//是否转换状态 
		private bool isChange ;
		//是否请求数据 
		private bool isRequest ;
		public MineralSetDefend( StateID ID , FSMControl ctrl ) : base( ID , ctrl )
		{
			mine = ( MineralControl )control ;
			
		}
		//判断是否进入UI_MINERAL_WAIT状态  
		public override StateID CheckTransitions()
		{
			if ( isChange )
			{
				return StateID.UI_MINERAL_WAIT ;
			}
			
			return stateID ; 
		}
		//状态进入 
		public override void Enter()
		{
			base.Enter() ;
			
			isChange = false ;
			isRequest = false ;

			// Cleared before the page opens, so a value left from an earlier visit cannot trigger
			// the request straight away.
			StaticData.mineralData.isSetDefend = false ;

			PageManager.GetInstance().OpenPage("MineralSelectDefends",string.Empty);
		
			
		}
		//状态退出
		public override void Exit()
		{
			base.Exit() ;
			GameObject.Destroy( mine.defendGameObject );
			mine.RefreshUIAfterSearch() ;
			mine.firstMap.GetComponent< MineralMap>().RefreshMap();
		}		
		//状态中更新
		public override void Update( float deltaTime )
		{
			if ( !isRequest && StaticData.mineralData.isSetDefend )
			{
				AskMineralData() ;
				// isRequest limits this to one request per entry, even though the flag stays set.
				isRequest = true ;
			}
		}
		//向服务器请求数据
		private void AskMineralData()
		{

			CSAskPlayerMineralList cs = new CSAskPlayerMineralList();
			NetManager.Instance.SendHttp( 10130 , cs , AskMineralDataDone , true );	
		}
		//返回请求数据 
		private void AskMineralDataDone( Packet pkt , bool success )
		{
			if ( success )
			{
				SCAskPlayerMineralList sc = ( SCAskPlayerMineralList )pkt.PBody ;
				
				//生成一份数据，存储在静态类中，全局可访问，矿状态下其他模块可以继续访问数据
				if ( StaticData.mineralData == null )
				{
					StaticData.mineralData = new GumuData( sc ) ;
				}
				else
				{
					StaticData.mineralData.Refresh( sc );
				}
			}
			// Set outside the success branch, so a failed reply also leaves this state, keeping
			// the previous data.
			isChange = true ;
		}
	}
}
