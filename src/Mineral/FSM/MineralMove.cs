/*
 * Slides the mine view from the current slot to a target slot. Enter builds the target mine's map
 * off-screen at ±1000 on X, on the side the view moves toward. Update interpolates both maps over
 * moveTime seconds, so the old map leaves and the new one lands at the origin. Exit snaps both
 * maps to their end positions, destroys the old one, and makes the new one mineral.firstMap with
 * nowSlot set to the target. If the target slot is outside AllMineral, no map is created and
 * CheckTransitions returns to UI_MINERAL_WAIT at once.
 */
using System ;
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer ;
using UI ;
namespace Mineral.FSM {
	public class MineralMove : Com.Cyvenex.H1.Blo.FSMState
	{
		//本状态所在的矿的控制模块
		private MineralControl mineral ;
		//需要切换的矿的索引
		private int firstSlot ;
		private int secondSlot ;
		//第一个矿 
		private GameObject firstObj ;
		//第二个矿
		private GameObject secondObj ;
		
		/// <summary>
		/// True when the target slot is higher than the current one. The new map then enters from
		/// the right and the old one leaves to the left.
		/// </summary>
		private bool isLeftMove ;
		//计时器 
		private float timer ;
		//动画持续的时间
		private float moveTime = 0.6f ; 
		private Vector3 rightPostion = new Vector3( 1000 , 0 , 0 );
		private Vector3 oriPostion= Vector3.zero ;
		private Vector3 leftPostion= new Vector3( -1000 , 0 , 0 );
		public MineralMove( StateID ID , FSMControl ctrl ) : base( ID , ctrl )
		{
			mineral = ( MineralControl )control ;
			
		}
		//判断是否进入UI_MINERAL_WAIT状态  
		public override StateID CheckTransitions()
		{
			if ( firstObj == null )
			{
				return StateID.UI_MINERAL_WAIT ;
			}			
			// timer is normalised, so 1 means moveTime has elapsed. Update stops moving the maps
			// past 1, and Exit places them exactly at their final positions.
			if ( timer > 1 )
			{
				return StateID.UI_MINERAL_WAIT ;
			}
			return stateID ; 
		}
		//状态进入 
		public override void Enter()
		{
			timer = 0 ;
			firstSlot = mineral.nowSlot ;
			secondSlot = mineral.desSlot ;
			secondObj = mineral.firstMap ;
			
			if ( firstSlot< secondSlot) 
			{
				isLeftMove= true;
			}
			else
			{
				isLeftMove = false;
			}
			//判断第二个矿的类型（可能不存在） 创建第二个矿
			if ( secondSlot >= 0 && secondSlot < StaticData.mineralData.AllMineral.Count )
			{
				firstObj = mineral.CreateMineralMap( StaticData.mineralData.AllMineral[secondSlot] );
				if ( isLeftMove )
				{
					firstObj.transform.localPosition = rightPostion;
				}
				else
				{
					firstObj.transform.localPosition = leftPostion;
				}
			}
			else
			{
				//一个矿也没有
				firstObj = null ;
			}

			
			
		}
		//状态退出
		public override void Exit()
		{
			if ( firstObj != null )
			{
				
				if ( isLeftMove)
				{
					//如果是向左移，需要删除左侧第二个矿，将右侧第一个矿移动到原位
					secondObj.transform.localPosition = leftPostion ;
					firstObj.transform.localPosition = oriPostion ;
				}
				else
				{
					//如果不是向左移，需要删除右侧第二个矿，将左侧第一个矿移动到原位
					secondObj.transform.localPosition = rightPostion ;
					firstObj.transform.localPosition = oriPostion ;
				}
				
				//删除左侧第二个矿
				secondObj = null ;
				//销毁旧矿 
				GameObject.Destroy( mineral.firstMap );
				//将添加的新矿赋值给当前矿的第一个矿
				mineral.firstMap = firstObj ;
				firstObj = null ;
				
				//矿的索引也要随之更改
				mineral.nowSlot = secondSlot ;
			}
		}		
		//状态中更新
		public override void Update( float deltaTime )
		{
			// Example: with moveTime 0.6 and 0.03 s frames, timer rises by 0.05 per frame. At
			// timer 0.5 in a left move, the old map sits at -500 and the new one at 500.
			timer += deltaTime /moveTime ;
			if ( timer <= 1 )
			{
				if ( isLeftMove )
				{
					//将左侧的第二个矿向左移动 
					secondObj.transform.localPosition = ( 1- timer )*oriPostion +  timer * leftPostion;
					//将添加的第一个矿向左移动到原位
					firstObj.transform.localPosition =  ( 1- timer )*rightPostion +  timer * oriPostion ;
				}
				else
				{
					//将右侧的第二个矿向右移动
					secondObj.transform.localPosition = ( 1- timer )*oriPostion +  timer * rightPostion ;
					//将添加的第一个矿向右移动到原位 
					firstObj.transform.localPosition = ( 1- timer )*leftPostion +  timer * oriPostion ;
				}
			}
		}
		
	}
}
