/*
 * A progress step for resource download. On Enter it only sets the slider label to download_res,
 * and it then always reports LOGIN_UNZIP_END, so no download happens in this state.
 */
using Com.Cyvenex.H1.Communication;
using LitJson;
using NetWork.Layer;
using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 下载补丁（去除）
    /// </summary>
    public class UnzipDownRes : FSMState
    {
        private UnzipControl m_unzipControl;

        public UnzipDownRes(StateID id, FSMControl fsm) : base(id, fsm)
        {
            m_unzipControl = (UnzipControl)control;
        }

        public override void Enter()
        {
            m_unzipControl.SetState((int)UnzipControl.SLIDER_STATE.download_res);
            base.Enter();
        }

        public override StateID CheckTransitions()
        {
            return StateID.LOGIN_UNZIP_END;
        }
    }
}
