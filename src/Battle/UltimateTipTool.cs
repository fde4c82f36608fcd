/*
 * Shows a one-off hint for the ultimate skill in LEVEL and ELITE battles; PortraitPanel.OnEnable
 * adds it. It cycles NONE to SHOWING to HIDING and back. NONE finds the first team member whose
 * skill is ready and shows the guard tip at that portrait. SHOWING waits until that skill is no
 * longer ready or the tip has closed, and HIDING waits hideTimespan seconds. Each tip click lowers
 * the stored "Ultimate" counter, and at zero the component removes itself.
 */
using UnityEngine;

namespace Battle
{
    public class UltimateTipTool : MonoBehaviour
    {
        public enum UTState
        {
            NONE,
            SHOWING,
            HIDING,
        }

        BattleManager controller;

        PortraitPanel panel;

        PortraitBtn portraitBtn;

        /// <summary>
        /// Team index of the character the tip points at; SHOWING watches this character's
        /// readiness.
        /// </summary>
        int charIndex = 0;

        private int totalUseCount = 0;

        private UTState m_state = UTState.NONE;

        private float clock = 0;
        private float hideTimespan = 2.0f;

        // Use this for initialization
        void Start()
        {
            controller = BattleManager.GetInstance();

            // Same per-player key and default of 4 that PortraitPanel.OnEnable checks.
            totalUseCount = PlayerPrefs.GetInt("P" + StaticData.LoginUserInfo.playerId + "Ultimate", 4);

            panel = gameObject.GetComponent<PortraitPanel>();
        }

        // Update is called once per frame
        void Update()
        {
            if(controller.Type != CopyType.LEVEL && controller.Type != CopyType.ELITE)
            {
                return;
            }

            switch (m_state)
            {
                case UTState.NONE:
                    for (int i = 0; i < controller.m_team.Count; i++)
                    {
                        if (controller.m_team[i].m_bSkillEnable)
                        {
                            charIndex = i;
                            // Relies on panel.portraits having an entry at the same index as the
                            // team member.
                            portraitBtn = panel.portraits[i];
                            controller.tip.guardTip.ShowGuardTip(LanguageTools.GetText(3022), portraitBtn.transform, ClickPortrailBtn);
                            m_state = UTState.SHOWING;
                            clock = 0;
                            break;
                        }
                    }
                    break;
                case UTState.SHOWING:
                    // Both checks can fire in the same frame; either one moves to HIDING and
                    // restarts the clock.
                    if (controller.m_team[charIndex].m_bSkillEnable == false)
                    {
                        controller.tip.guardTip.Hide();
                        clock = 0;
                        m_state = UTState.HIDING;
                    }
                    if (controller.tip.guardTip.gameObject.activeSelf == false)
                    {
                        clock = 0;
                        m_state = UTState.HIDING;
                    }
                    break;
                case UTState.HIDING:
                    clock += Time.deltaTime;
                    // 2 seconds of HIDING pass before NONE may show the tip again.
                    if (clock >= hideTimespan)
                    {
                        clock = 0;
                        m_state = UTState.NONE;
                    }
                    break;
            }
        }

        public void ClickPortrailBtn()
        {
            // Pre-decrement stores the lowered count, e.g. 4 becomes 3.
            PlayerPrefs.SetInt("P" + StaticData.LoginUserInfo.playerId + "Ultimate", --totalUseCount);

            m_state = UTState.HIDING;

            if (totalUseCount <= 0)
            {
                // Destroy(this) removes only this component, not the panel's game object.
                Destroy(this);
            }
        }
    }
}
