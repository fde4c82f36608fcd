using UnityEngine;
using UI;

namespace Arena
{
    /// <summary>
    /// The tournament's page ("ArenaPage", opened from the town's wulindahui): it holds the views the
    /// controller switches and the page's buttons, creates the ArenaController on its first open and
    /// ticks it every frame (its state machine and its own HTTP queue).
    /// </summary>
    public class ArenaPage : Page
    {
        public ArenaController ctrl;

        public ArenaHaixuanCtrl m_kBattleJoin;
        public ArenaPanel m_kArenaBattleView;
        public ArenaPanel m_kAudition;
        public MyBattleEnemy m_kBattleMyGroup;
        public ArenaPanel m_kBattleGroup;
        public UI10UpLeftPageArena m_kUI10UpLeftPageArena;
        public ArenaRegroup m_kRegroup;
        public ArenaMainPage m_kMainPage;
        public KillHeroPage m_kUIBattleResultMsg;
        public ArenaGuessMain m_kArenaGuessMain;

        public ArenaWorkGroup WorkGroup;
        public ArenaViewMain m_ViewMain;
        public UILabel m_TextWinLose;
        public UIButton LetterIcon_Question;
        public UIButton LetterIcon_Task;
        public UILabel LetterIcon_NormalBattle;

        protected override void DoOpen()
        {
            if (ctrl == null)
            {
                ctrl = new ArenaController(this);
            }
        }

        void Update()
        {
            if (ctrl != null)
            {
                ctrl.Update(Time.deltaTime);
            }
        }

        public void OnRegister()
        {
            ctrl._Register();
        }

        public void OnChangeView()
        {
            ctrl._ChangeView();
        }

        public void OnLottery()
        {
            ctrl._OpenLottery();
        }

        public void OnForbid()
        {
            ctrl._Forbid();
        }

        public void OnRegroup()
        {
            ctrl.EnterRegroup();
        }

        public void OnBack()
        {
            Close();
        }
    }
}
