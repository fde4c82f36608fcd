using System.IO;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 解压结束：记录本地版本，通知登录状态机
    /// </summary>
    public class UnzipEnd : FSMState
    {
        private UnzipControl m_unzipControl;

        public UnzipEnd(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_unzipControl = (UnzipControl)control;
        }

        /// <summary>
        /// New data from the server makes its version the local one, written for the next start;
        /// LoginUnZip then sees m_bUnzipEnd.
        /// </summary>
        public override void Enter()
        {
            if (m_unzipControl.m_bHaveNewData && !string.IsNullOrEmpty(m_unzipControl.m_sServerVersion))
            {
                m_unzipControl.m_sLocalVersion = m_unzipControl.m_sServerVersion;
                File.WriteAllText(m_unzipControl.m_sPersistentFullPathVersion, m_unzipControl.m_sLocalVersion);
            }
            m_unzipControl.fatherLogic.LM.SetVersion(m_unzipControl.m_sLocalVersion);
            m_unzipControl.SetPercent(1f);
            m_unzipControl.m_bUnzipEnd = true;
            base.Enter();
        }
    }
}
