/*
 * Downloads the database archive from the URL the server gave and saves it to the local archive
 * path. The download runs as a coroutine, and its end sets a flag that CheckTransitions polls,
 * moving to the unpack state.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using Com.Game.Module.Widget;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 下载数据库资源包
    /// </summary>
    public class UnzipDownSql : FSMState
    {
        private UnzipControl m_unzipControl;
        /// <summary>
        /// Set by the coroutine and read by CheckTransitions on each machine update.
        /// </summary>
        private bool m_bDownEnd;

        public UnzipDownSql(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_unzipControl = (UnzipControl)control;
        }

        public override void Enter()
        {
            m_bDownEnd = false;
            m_unzipControl.SetState((int)UnzipControl.SLIDER_STATE.download_sqlite);
            StartDown();
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            if (m_bDownEnd)
            {
                return StateID.LOGIN_UNZIP_GET_SQLITE;
            }
            return StateID.EMPTY_ID;
        }

        public override void Exit()
        {
            // The bar reaches half here; UnzipGetSql's exit sets 0.8 and UnzipEnd sets 1.
            m_unzipControl.SetPercent(0.5f);
            base.Exit();
        }

        private void StartDown()
        {
            // FSMState is not a MonoBehaviour, so the coroutine runs on the controller's logic
            // object.
            m_unzipControl.logic.StartCoroutine(DownSqlite());
        }

        /// <summary>
        /// Saves the archive the server names to the local archive path (UnzipGetSql unpacks it); a
        /// failed download offers a retry.
        /// </summary>
        private IEnumerator DownSqlite()
        {
            WWW www = new WWW(m_unzipControl.m_sSqliteUrl);
            yield return www;
            if (string.IsNullOrEmpty(www.error))
            {
                File.WriteAllBytes(m_unzipControl.m_sPersistentFullPathSqlite, www.bytes);
                m_bDownEnd = true;
            }
            else
            {
                Debug.Log("Down sqlite error: " + www.error);
                BoxManager.CleanAllBox();
                // A retry starts a new coroutine with a new request.
                BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2808), StartDown);
            }
        }
    }
}
