/*
 * Search state. Enter clears the displayed mineral list, hides the map, starts the spinning search
 * graphics and sends one search request. Update fades in two scale widgets over timeSpend seconds,
 * spins two rings in opposite directions and counts a minimum display time of 2 seconds. A
 * successful reply replaces the earlier searched mine in the shared AllMineral list, charges the
 * discounted cost and advances the search counter. The state returns to UI_MINERAL_WAIT only when
 * the reply has succeeded and the 2 seconds have passed; Exit restores the map.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer ;
using UI ;
namespace Mineral.FSM {
	public class MineralFind : Com.Cyvenex.H1.Blo.FSMState
	{
		//本状态所在的矿的控制模块
		private MineralControl mineral ;	
		
		private GumuPage page ;
		
		private bool isRefreshUI;
		
		//是否已搜索到数据
		private bool isSearched ;
		
		//刷新阶段是否已完成
		private bool isRefreshSearch ;
		
		//每次搜索消耗的时间
		private float searchTimeTmp ;
		
		//搜寻消耗的时间
		private float timeCost ;
		
		/// <summary>
		/// Fade duration in seconds: alpha grows by deltaTime / 0.8 per frame, so it reaches 1
		/// after 0.8 s.
		/// </summary>
		private float timeSpend = 0.8f;
		
		/// <summary>
		/// Rotation speed around Z in degrees per second; at 120, a full turn takes 3 s.
		/// </summary>
		private Vector3 rotate = new Vector3( 0 , 0 , 120 );
		
		
		public MineralFind( StateID ID , FSMControl ctrl ) : base( ID , ctrl )
		{
			mineral = ( MineralControl )control ;
			
			page = mineral.page ;
			
		}
		//判断是否进入UI_MINERAL_WAIT状态  
		public override StateID CheckTransitions()
		{
			if ( isRefreshUI && isSearched )
			{
				return StateID.UI_MINERAL_WAIT ;
			}
			
			return stateID ; 
		}
		
		//状态进入 
		public override void Enter()
		{
			isRefreshUI=false;
			isSearched=false;
			
			// If the widgets are already fully visible from an earlier search, the fade is
			// skipped.
			if ( page.fullCircle.activeSelf && page.ScaleLevel.alpha >= 1 && page.scaleScope.alpha >= 1 )
			{
				isRefreshSearch = true ;
			}
			else
			{
				isRefreshSearch = false ;
			}

			page.searchUI.SetActive( true );
			page.refreshUI.SetActive(true);
			timeCost = 0;
			searchTimeTmp = 0;
			
			page.fullCircle.SetActive( true );
			page.miningMap.SetActive( false );
			
			StaticData.mineralData.mineralList.Clear();
			Search() ;
			
		}
		//状态退出
		public override void Exit()
		{
			page.miningMap.SetActive( true );
			mineral.RefreshUIAfterSearch();
		}		
		//状态中更新
		public override void Update( float deltaTime )
		{
			if ( !isRefreshSearch )
			{
				searchTimeTmp += deltaTime / timeSpend ;
				page.ScaleLevel.alpha = searchTimeTmp ;
				page.scaleScope.alpha = searchTimeTmp ;
				if ( searchTimeTmp >= 1 )
				{
					isRefreshSearch = true ;
				}
			}

			
			page.searchUI.transform.localEulerAngles += deltaTime * rotate;
			page.refreshUI.transform.localEulerAngles -= deltaTime * rotate;
			
			if ( !isRefreshUI )
			{
				// Minimum display time, counted separately from the reply, so even a fast reply
				// keeps the search animation up for 2 s.
				timeCost += deltaTime ;
				if ( timeCost >= 2 )
				{
					isRefreshUI = true ;
				}
			}
			
		}

		//搜索，发送Http请求 
		void Search()
		{
			CSSearchMineral cs = new CSSearchMineral();
			NetManager.Instance.SendHttp( 10132 , cs , SearchDone , true );
		}
		//搜索收到消息
		void SearchDone( Packet pkt , bool success )
		{
			if ( success )
			{
				SCSearchMineral sc = ( SCSearchMineral )pkt.PBody ;
				
				//删除以前的搜索数据
				for ( int i = 0 ; i < StaticData.mineralData.AllMineral.Count ; i++ )
				{
					// Only the first entry of type Search is removed, so each reply replaces at
					// most one earlier search result.
					if ( StaticData.mineralData.AllMineral[i].Type == MineralInfo.MineralType.Search )
					{
						StaticData.mineralData.AllMineral.RemoveAt( i );
						break ;
					}
				}
				
				//添加新的数据
				MineralInfo info = new MineralInfo( sc.searchInfo );
				StaticData.mineralData.AllMineral.Add( info );
				StaticData.mineralData.ReSort(); 
				
				//消耗钱财
				StaticData.LoginUserInfo.SubMoney((int)( mineral.costMoney * mineral.mineralRate )) ;
				
				// The charge just above used the cost computed before this search times
				// mineralRate (cost 100 at rate 0.8 deducts 80, and the int cast truncates
				// fractions). The count advances only after that charge, and the next price is
				// looked up for count + 1.
				StaticData.searchedMineralCount ++ ;
				//搜寻一次矿产需要的费用（根据已搜矿的次数）
				mineral.costMoney = Com.Cyvenex.H1.Blo.DictSearchCostBlo.GetCostByCurCount( StaticData.searchedMineralCount + 1 ) ;
				
				Debug.Log( "State: " + stateID + " Cost money" ) ;
				
				
				
				isSearched = true ;
				
				
			}
			else
			{
				// On failure isSearched stays false, so CheckTransitions keeps the state here.
				mineral.RefreshUIAfterSearch();
			}
		}
		
	}
}
