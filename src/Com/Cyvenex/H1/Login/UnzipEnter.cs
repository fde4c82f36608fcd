/*
 * Starts the unzip machine: it resets the bar, sets the local version, and moves on to ask the
 * server's version on the next update.
 */
using System.IO;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 解压状态机进入：读取本地版本
    /// </summary>
    public class UnzipEnter : FSMState
    {
        private UnzipControl m_unzipControl;

        public UnzipEnter(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_unzipControl = (UnzipControl)control;
        }

        /// <summary>
        /// The local version is the one UnzipEnd wrote after the last update, else the app's own.
        /// </summary>
        public override void Enter()
        {
            m_unzipControl.SetPercent(0f);
            m_unzipControl.SetState((int)UnzipControl.SLIDER_STATE.init_app_version);

            string version = string.Empty;
            if (File.Exists(m_unzipControl.m_sPersistentFullPathVersion))
            {
                // Trim removes surrounding whitespace, so a file holding only whitespace falls
                // back to the app version.
                version = File.ReadAllText(m_unzipControl.m_sPersistentFullPathVersion).Trim();
            }
            if (string.IsNullOrEmpty(version))
            {
                version = Application.version;
            }
            m_unzipControl.m_sLocalVersion = version;
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            // The move is unconditional, because Enter finishes all its work at once.
            return StateID.LOGIN_UNZIP_ASK_VERSION;
        }
    }
}
