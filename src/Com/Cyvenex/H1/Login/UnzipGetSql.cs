/*
 * Unpacks the downloaded archive into the data directory and deletes the archive. It then goes to
 * the resource download when the server has new resources, or else to UnzipEnd.
 */
using System.IO;
using UnityEngine;
using Com.Game.Module.Widget;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 解压数据库资源包
    /// </summary>
    public class UnzipGetSql : FSMState
    {
        private UnzipControl m_unzipControl;
        private bool m_bUnzipDone;

        public UnzipGetSql(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_unzipControl = (UnzipControl)control;
        }

        public override void Enter()
        {
            m_bUnzipDone = false;
            m_unzipControl.SetState((int)UnzipControl.SLIDER_STATE.unzip_sqlite);
            UnzipSqlite();
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            if (m_bUnzipDone)
            {
                if (m_unzipControl.m_bHaveNewRes)
                {
                    return StateID.LOGIN_UNZIP_DOWN_RES;
                }
                return StateID.LOGIN_UNZIP_END;
            }
            return StateID.EMPTY_ID;
        }

        public override void Exit()
        {
            // Sets the bar to 0.8 on the way to either next state.
            m_unzipControl.SetPercent(0.8f);
            base.Exit();
        }

        /// <summary>
        /// Unpacks the archive into the database file and then removes the archive; a broken archive
        /// offers a retry.
        /// </summary>
        private void UnzipSqlite()
        {
            // The unpack runs at once inside Enter, so a success lets CheckTransitions move on in
            // the same update.
            if (LoginManager.Instance.UnzipFile(m_unzipControl.m_sPersistentFullPathSqlite, m_unzipControl.m_sPersistentFullPathDir, Application.persistentDataPath))
            {
                // The archive is deleted only after success, so a retry finds it still on disk.
                File.Delete(m_unzipControl.m_sPersistentFullPathSqlite);
                Debug.Log("database unpacked to " + m_unzipControl.m_sPersistentFullPathDir);
                m_bUnzipDone = true;
            }
            else
            {
                BoxManager.CleanAllBox();
                // The retry callback runs UnzipSqlite again on the same archive, and success sets
                // m_bUnzipDone for the next check.
                BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2808), UnzipSqlite);
            }
        }
    }
}
