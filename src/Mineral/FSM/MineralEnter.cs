/*
 * Entry state of the mineral screen. Enter refreshes the VIP mine cap and the next search cost,
 * then chains two HTTP requests: the discount state first, and the player's mineral list only if
 * that succeeds. The list reply builds or refreshes the shared StaticData.mineralData and sets
 * isReceive. Update then shows or refreshes the UI once, and CheckTransitions moves to
 * UI_MINERAL_WAIT only after the data has arrived and the UI has been updated.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer ;
using UI ;
namespace Mineral.FSM {
	public class MineralEnter : Com.Cyvenex.H1.Blo.FSMState
	{
		//本状态所在的矿的控制模块
		private MineralControl mineral ;
		
		//主面板
		private GumuPage page;
		
		//是否已收到信息
		private bool isReceive ;
		
		//是否已显示界面
		private bool isShow;
		
		//界面是否刷新了
		private bool isRefresh ;
		public MineralEnter( StateID ID , FSMControl ctrl ) : base( ID , ctrl )
		{
			mineral = ( MineralControl )control ;
			page = mineral.page;
			
		}
		//判断是否进入UI_MINERAL_WAIT状态 
		public override StateID CheckTransitions()
		{
			if ( isReceive && isRefresh )
			{
				return StateID.UI_MINERAL_WAIT ;
			}
			
			return stateID ; 
		}
		//状态进入 
		public override void Enter()
		{
			// Both flags are reset on every entry, so a repeated entry waits for a fresh reply
			// before it leaves.
			isReceive = false ;
			isRefresh = false ;
			//获取该VIP等级可挖掘的最大矿数
			StaticData.mineralMaxCount = Com.Cyvenex.H1.Blo.DictVIPDataBlo.GetMineralMaxCountByVip( StaticData.LoginUserInfo.vipLevel ) ;
			//搜寻一次矿产需要的费用（根据已搜矿的次数）
			mineral.costMoney = Com.Cyvenex.H1.Blo.DictSearchCostBlo.GetCostByCurCount( StaticData.searchedMineralCount + 1 ) ;
			// With no cached data, showing the UI waits for the reply (isShow). Otherwise the
			// cached data is shown at once and only refreshed when the reply comes.
			if ( StaticData.mineralData == null )
			{
				isShow = true ;
			}
			else
			{
				mineral.ShowUIEnter();
				isShow = false ;
			}
			
			getDazhe();
			
		}
		//状态中更新
		public override void Update( float deltaTime )
		{
			// Runs at most once per entry, because isRefresh blocks repeats; the same flag also
			// gates the transition.
			if ( isReceive && !isRefresh )
			{
				if ( isShow )
				{
					mineral.ShowUIEnter() ;
				}
				else
				{
					mineral.RefreshUIEnter() ;
				}
				isRefresh = true ;
			}
		}
		//向服务器请求数据
		private void AskMineralData()
		{
			CSAskPlayerMineralList cs = new CSAskPlayerMineralList();
			NetManager.Instance.SendHttp( 10130 , cs , AskMineralDataDone , true );	
		}
		//返回请求数据 
		void AskMineralDataDone( Packet pkt , bool success )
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
				
				//打开或关闭选择防守阵容的按钮
				if ( sc.hasDefendPower == 1 )
				{
					page.btnSetDefend.SetActive( true );
				}
				else
				{
					page.btnSetDefend.SetActive( false );
				}
				isReceive = true ;
			}
			else
			{
				// On failure isReceive stays false, so this state does not move to UI_MINERAL_WAIT
				// on its own.
				mineral.RefreshUIAfterSearch();
			}
		}


		
		/// <summary>
		/// The discount handler is what calls AskMineralData, so a failed discount reply leaves the
		/// mineral list unrequested.
		/// </summary>
		void getDazhe ()
		{
			CSGetDiscountState cs = new CSGetDiscountState();
			cs.mid = 13;
			NetManager.Instance.SendHttp(10269, cs, activityhandle, true);
		}
		void activityhandle (NetWork.Layer.Packet package,bool result)
		{
			if ( result )
			{
				SCGetDiscountState sc = (SCGetDiscountState)package.PBody;
				mineral.mineralRate = sc.discount;
				AskMineralData();
			}
		}
	}
	
	
}
