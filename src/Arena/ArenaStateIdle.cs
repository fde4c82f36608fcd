/*
 * Shows the finished-arena screen that follows the reward phase. Every 120 seconds Update asks the
 * controller for the next phase. ChangeUI swaps between the end view and the battle view.
 */
using UnityEngine;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;

namespace Arena
{
	/// <summary>
	/// 竞技场空闲状态
	/// </summary>
	public class ArenaStateIdle : ASBase 
	{
		/// <summary>
		/// Not reset on entry, because the state has no Enter override, so a later visit continues
		/// the count where it stopped.
		/// </summary>
		private float idleTimer;
		
		#region Life Recycle
		
		public ArenaStateIdle(StateID id, FSMControl control)
			: base(id, control)
		{
		}
		
		#endregion
		
		#region StateWork
		
		protected override void ResetLeft()
		{
			controller.ViewArenaEnd();
			base.ResetLeft();
		}
		
		protected override void ResetRight()
		{
			controller.m_kView.m_ViewMain.ShowIdleGroup();
			// LetterIcon_Task and LetterIcon_Question are set after the base call so that
			// LetterIcon_Question, which the base hides, ends up visible.
			base.ResetRight();
			controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
			controller.m_kView.LetterIcon_Task.isEnabled = true;
			controller.m_kView.LetterIcon_Question.isEnabled = true;
		}
		
		public override void ChangeUI()
		{
			if (controller.m_kView.m_kArenaBattleView.gameObject.activeSelf)
			{
				controller.ViewArenaEnd();
				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2171);
			}
			else
			{
				controller.ViewBattle(false);
				controller.m_kView.m_TextWinLose.text = LanguageTools.GetText(2146);
			}
		}

		public override void Update(float delta)
		{
			idleTimer += delta;
			// Update does not call base.Update, and the base version is empty.
			if (idleTimer > 120)
			{
				controller.AskNextState();
				idleTimer = 0;
			}
		}
		
		#endregion
	}
}
