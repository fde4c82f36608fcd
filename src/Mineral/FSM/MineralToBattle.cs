/*
 * Attack state. Enter clears isBattle, opens the "MineralSelectAttacks" page and destroys the
 * defend object, then the state waits for the shared isBattle to become true. It then goes to
 * UI_MINERAL_DEFEND if GumuPage.instance.isSetRealBattle is set, clearing that flag first, and to
 * UI_MINERAL_WAIT otherwise.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer ;
using UI ;
namespace Mineral.FSM {
	public class MineralToBattle : Com.Cyvenex.H1.Blo.FSMState
	{
		private MineralControl mine;
		public MineralToBattle( StateID ID , FSMControl ctrl ) : base( ID , ctrl )
		{
			mine = ( MineralControl )control ;
		}
		//判断是否进入UI_MINERAL_WAIT状态  
		public override StateID CheckTransitions()
		{
			if ( StaticData.mineralData.isBattle )
			{
				if ( GumuPage.instance.isSetRealBattle )
				{
					GumuPage.instance.isSetRealBattle = false;
					return StateID.UI_MINERAL_DEFEND;
				}
				return StateID.UI_MINERAL_WAIT ;
			}
			
			return stateID ; 
		}
		//状态进入 
		
		public override void Enter()
		{
			base.Enter() ;
		
			StaticData.mineralData.isBattle = false ;//返回回去初始化

			PageManager.GetInstance().OpenPage("MineralSelectAttacks",string.Empty);
			GameObject.Destroy( mine.defendGameObject );

			
		}
		//状态退出
		public override void Exit()
		{
			Debug.Log( "MineralToBattle Exit!" ) ;
			// Cleared again on exit, so the next entry cannot start with a leftover battle flag.
			StaticData.mineralData.isBattle = false;

		}		
			
	}
}
