/*
 * Asks the server for the current version and download info. Enter resets the shared resource-URL
 * list and the progress, then sends an HTTP request. Its callback fills UnzipControl with the
 * server version, download codes, sqlite and app URLs and resource entries. The state moves to
 * LOGIN_UNZIP_CHECK_APP only after a successful reply. Exit derives StaticData.m_iDownType from
 * the server version string.
 */
using System.Collections.Generic;
using Com.Cyvenex.H1.Communication;
using DG.Tweening;
using LitJson;
using NetWork.Layer;
using UnityEngine;
using Com.Game.Module.Widget;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 询问服务器版本
    /// </summary>
    public class UnzipAskVer : FSMState
    {
        private UnzipControl m_unzipControl;
        private bool m_bAskVersionEnd;

        public UnzipAskVer(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_unzipControl = (UnzipControl)control;
        }

        public override void Enter()
        {
            // Clearing instead of appending keeps entries from an earlier reply from piling up
            // when this state is entered again.
            if (m_unzipControl.m_lstConfigGameResourceUpdate == null)
            {
                m_unzipControl.m_lstConfigGameResourceUpdate = new List<ConfigGameResourceUpdate>();
            }
            else
            {
                m_unzipControl.m_lstConfigGameResourceUpdate.Clear();
            }

            m_bAskVersionEnd = false;

            // This maps to 0.25 + 0.75 * 0.15 = 0.3625 on the overall slider.
            m_unzipControl.SetPercent(0.15f);
            m_unzipControl.SetState((int)UnzipControl.SLIDER_STATE.get_server_version);

            AskVersion();
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            if (m_bAskVersionEnd)
            {
                return StateID.LOGIN_UNZIP_CHECK_APP;
            }
            return StateID.EMPTY_ID;
        }

        public override void Exit()
        {
            // Example: "1.2.3.7.5" splits into five parts, so m_iDownType becomes 7 from index 3.
            // A string with fewer than five dot-separated parts gives 0. Empty parts are dropped
            // before counting, and int.Parse throws if the part at index 3 is not numeric.
            string[] strDatas = m_unzipControl.m_sServerVersion.Split(new char[] { '.' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (strDatas != null && strDatas.Length >= 5)
            {
                StaticData.m_iDownType = int.Parse(strDatas[3]);
            }
            else
            {
                StaticData.m_iDownType = 0;
            }

            m_unzipControl.SetPercent(0.2f);
            base.Exit();
        }

        /// <summary>
        /// 从服务器取得版本号
        /// </summary>
        private void AskVersion()
        {
            CSGameVersion gameVersion = new CSGameVersion();
            // The request carries the local version and the platform id joined by '|'.
            gameVersion.version = m_unzipControl.m_sLocalVersion + "|" + SDKTools.platformID;
            Debug.Log("Send Version is : " + gameVersion.version);
            NetManager.Instance.SendHttp(10162, gameVersion, new HttpHandler(AskVersionDataDone), true);
        }

        private void AskVersionDataDone(Packet packet, bool bIsSuccess)
        {
            if (bIsSuccess)
            {
                SCGameVersion scVersion = (SCGameVersion)packet.PBody;
                m_unzipControl.m_sServerVersion = scVersion.currentVer;
                m_unzipControl.m_sDownloadData = scVersion.downloadData;

                Debug.Log("m_sServerVersion: " + scVersion.currentVer + "\nsDownloadData: " + scVersion.downloadData);

                m_unzipControl.m_sSqliteUrl = scVersion.sqliteUrl;
                m_unzipControl.m_sSqlitePwd = string.Empty;
                m_unzipControl.m_sAppUrl = scVersion.appUrl;

                foreach (ConfigGameResourceUpdate item in scVersion.resDownloadUrl)
                {
                    m_unzipControl.m_lstConfigGameResourceUpdate.Add(item);
                }

                m_bAskVersionEnd = true;
            }
            else
            {
                BoxManager.CleanAllBox();
                // The message box gets AskVersion as its callback, so the request can be resent
                // from it. m_bAskVersionEnd stays false until a reply succeeds.
                BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2808), AskVersion);
            }
        }
    }
}
