/*
 * Decides what the unzip sub-machine does next. Enter parses the server's '|'-separated download
 * codes into UnzipControl flags and checks that the local data file exists and is large enough. It
 * may also block on an app-update message box. CheckTransitions then picks the first step that
 * applies, in a fixed priority: sqlite download, the password and local DB step, resource
 * download, or end.
 */
using DG.Tweening;
using LitJson;
using NetWork.Layer;
using System;
using System.IO;
using UnityEngine;
using Com.Game.Module.Widget;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 检查app
    /// </summary>
    public class UnzipCheckApp : FSMState
    {
        private UnzipControl m_unzipControl;
        private bool m_bNeedPwd;
        private bool m_bCheckAppDone;

        public UnzipCheckApp(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_unzipControl = (UnzipControl)control;
        }

        public override void Enter()
        {
            // This is set to true before CheckApp runs, because CheckApp turns it back to false
            // when it shows an update box. Resetting it after CheckApp would skip the wait on that
            // box.
            m_bCheckAppDone = true;

            m_bNeedPwd = false;
            CheckApp();
            CheckNeedPwd();

            // 0.25 + 0.75 * 0.3 = 0.475 on the overall slider.
            m_unzipControl.SetPercent(0.3f);
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            if (m_bCheckAppDone)
            {
                // Priority example: the codes "1|2" set both new data and new resources, but only
                // LOGIN_UNZIP_DOWN_SQLITE is returned.
                if (m_unzipControl.m_bHaveNewData)
                {
                    return StateID.LOGIN_UNZIP_DOWN_SQLITE;
                }
                if (m_bNeedPwd)
                {
                    return StateID.LOGIN_UNZIP_ASK_PWD;
                }
                if (m_unzipControl.m_bHaveNewRes)
                {
                    return StateID.LOGIN_UNZIP_DOWN_RES;
                }
                return StateID.LOGIN_UNZIP_END;
            }
            return StateID.EMPTY_ID;
        }

        /// <summary>
        /// 对app操作
        /// </summary>
        private void CheckApp()
        {
            // m_bIsDebugMode is not reset here, so this method can only turn it on. Audit mode is
            // reset to false and comes back on only with code "6".
            m_unzipControl.m_bHaveNewData = false;
            m_unzipControl.m_bHaveNewRes = false;
            m_unzipControl.m_bConfirmDownIpa = false;
            m_unzipControl.m_bCanDownIpa = false;
            AppStoreCtrl.SetIsAudit(false);
            AppStoreCtrl.SetCurPlatformId(SDKTools.platformID);

            // Example: "2|4" sets m_bHaveNewRes and m_bCanDownIpa. An unknown token such as "5" is
            // ignored, and empty tokens are removed.
            string[] strDatas = m_unzipControl.m_sDownloadData.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < strDatas.Length; ++i)
            {
                if (strDatas[i].Equals("1"))
                {
                    m_unzipControl.m_bHaveNewData = true;
                }
                else if (strDatas[i].Equals("2"))
                {
                    m_unzipControl.m_bHaveNewRes = true;
                }
                else if (strDatas[i].Equals("3"))
                {
                    m_unzipControl.m_bConfirmDownIpa = true;
                }
                else if (strDatas[i].Equals("4"))
                {
                    m_unzipControl.m_bCanDownIpa = true;
                }
                else if (strDatas[i].Equals("6"))
                {
                    m_unzipControl.m_bIsDebugMode = true;
                    AppStoreCtrl.SetIsAudit(true);
                }
            }

            SDKTools.SDKPrintLog("State UnzipCheckApp:\nHad new data is " + m_unzipControl.m_bHaveNewData +
                "\nHad new resources is " + m_unzipControl.m_bHaveNewRes +
                "\nNeed down new ipa is " + m_unzipControl.m_bConfirmDownIpa +
                "\nCould down new ipa is " + m_unzipControl.m_bCanDownIpa +
                "\nDebug mode is " + m_unzipControl.m_bIsDebugMode);

            if (m_unzipControl.m_bConfirmDownIpa || m_unzipControl.m_bCanDownIpa)
            {
                m_bCheckAppDone = false;
                // A required update (code 3) wins over an optional one (code 4). The required
                // update shows a single-button box, while the optional one offers confirm and
                // cancel.
                if (m_unzipControl.m_bConfirmDownIpa)
                {
                    BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2806), CheckBigVerDel);
                }
                else
                {
                    BoxManager.CreateMessageBoxWithCofirmAndCancelButton(LanguageTools.GetText(2807), CheckLitVerDel);
                }
            }
        }

        private void CheckBigVerDel()
        {
            // Opens the app URL and quits, so m_bCheckAppDone is never set back to true on this
            // path.
            Application.OpenURL(m_unzipControl.m_sAppUrl);
            Application.Quit();
        }

        private void CheckLitVerDel(bool bIsCofirm)
        {
            if (bIsCofirm)
            {
                CheckBigVerDel();
            }
            else
            {
                // Cancelling the optional update unblocks CheckTransitions and closes all boxes.
                m_bCheckAppDone = true;
                BoxManager.CleanAllBox();
            }
        }

        /// <summary>
        /// 检查是否第一次下载,（或出现数据问题） 
        /// </summary>
        private void CheckNeedPwd()
        {
            if (File.Exists(m_unzipControl.m_sPersistentFullPathDir))
            {
                FileInfo file = new FileInfo(m_unzipControl.m_sPersistentFullPathDir);
                // 如果数据文件小于1M，那么出错
                if (file.Length <= 1024 * 1024)
                {
                    m_bNeedPwd = true;
                }
                else
                {
                    m_bNeedPwd = false;
                }
            }
            else
            {
                m_bNeedPwd = true;
            }
        }
    }
}
