/*
 * A step of the unzip sub-machine that prepares the local database. Enter sets the slider label
 * and clears the stored password and download data. It then copies the database bundled as
 * Resources/DB/H1 to the persistent sqlite path. Both flags are set synchronously inside Enter, so
 * the first CheckTransitions call already moves to LOGIN_UNZIP_GET_SQLITE.
 */
using LitJson;
using UnityEngine;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using System.IO;
using Unzip.SevenZip;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 获得解压密码
    /// </summary>
    public class UnzipAskPwd : FSMState
    {
        private UnzipControl m_unzipControl;
        private bool m_bRequestSend;
        private bool m_bGetLocalFile;

        public UnzipAskPwd(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_unzipControl = (UnzipControl)control;
        }

        public override void Enter()
        {
            m_bRequestSend = false;
            m_bGetLocalFile = false;
            m_unzipControl.SetState((int)UnzipControl.SLIDER_STATE.check_local_version);
            AskVersionPwd();

            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            if (m_bRequestSend && m_bGetLocalFile)
            {
                return StateID.LOGIN_UNZIP_GET_SQLITE;
            }
            return StateID.EMPTY_ID;
        }

        public override void Exit()
        {
            // Through UnzipControl.SetPercent, 0.5 becomes 0.25 + 0.75 * 0.5 = 0.625 on the
            // overall slider.
            m_unzipControl.SetPercent(0.5f);
            base.Exit();
        }

        /// <summary>
        /// 请求版本对于的解压密码
        /// </summary>
        private void AskVersionPwd()
        {
            CSSqliteUnzipPwd askUnzipPwd = new CSSqliteUnzipPwd();
            askUnzipPwd.version = m_unzipControl.m_sLocalVersion + "|" + SDKTools.platformID;

            m_unzipControl.m_sSqlitePwd = string.Empty;
            m_unzipControl.m_sDownloadData = string.Empty;
            m_bRequestSend = true;
            GetLocalDBFile();
        }

        private void GetLocalDBFile()
        {
            TextAsset db = Resources.Load<TextAsset>("DB/H1");
            // File.WriteAllBytes replaces any existing file at this path. The asset is unloaded
            // afterwards because only its bytes were needed.
            File.WriteAllBytes(m_unzipControl.m_sPersistentFullPathSqlite, db.bytes);
            Debug.Log("DB/H1 copied to " + m_unzipControl.m_sPersistentFullPathSqlite);
            Resources.UnloadAsset(db);
            m_bGetLocalFile = true;
        }
    }
}
