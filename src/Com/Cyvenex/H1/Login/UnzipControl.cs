/*
 * A sub-state machine for the data unpack phase, owned by a LoginLogic. Its public fields are
 * shared state: UnzipAskVer fills versions, URLs and download codes, UnzipCheckApp turns the codes
 * into flags, and later states read them. The constructor registers every state, with UnzipEnter
 * as the default. Update forwards each tick to the machine, while SetPercent and SetState push
 * progress and labels to the login slider.
 */
using UnityEngine;
using DG.Tweening;
using LitJson;
using System.Collections.Generic;
using NetWork.Layer;
using Com.Cyvenex.H1.Communication;
using Unzip.SevenZip;

namespace Com.Cyvenex.H1.Login
{
    /// <summary>
    /// 解压控制器
    /// </summary>
	public class UnzipControl : FSMControl
    {
        /// <summary>
        /// The members after init_app_version take consecutive values, so get_server_version is
        /// 2822 and download_res is 2826. Callers cast them to int for SetSliderState.
        /// </summary>
        public enum SLIDER_STATE
        {
            init_app_version = 2821,
            get_server_version,
            check_local_version,
            unzip_sqlite,
            download_sqlite,
            download_res,
        }

        public const string m_sSqliteArchiveStrPath = "/H1.xx";
        public MonoBehaviour logic;
        public LoginLogic fatherLogic;

        /// <summary>
        /// LoginUnZip.CheckTransitions polls this flag; the constructor starts it at false.
        /// </summary>
        public bool m_bUnzipEnd;

        private string m_sServerVer;
        public string m_sSqliteUrl;
        public string m_sSqlitePwd;
        public string m_sDownloadData;
        public string m_sAppUrl;
        public List<ConfigGameResourceUpdate> m_lstConfigGameResourceUpdate;
        public bool m_bHaveNewData;
        public bool m_bHaveNewRes;
        public bool m_bConfirmDownIpa;
        public bool m_bCanDownIpa;
        public bool m_bIsDebugMode;

        private string m_sLocalVer;
        

        /// <summary>
        /// These paths are built from Application.persistentDataPath when the object is created.
        /// UnzipCheckApp checks the size of this path, while UnzipAskPwd writes the bundled
        /// database to m_sPersistentSqlite.
        /// </summary>
        private string m_sPersistentDir = Application.persistentDataPath + "/H1";
        private string m_sPersistentSqlite = Application.persistentDataPath + "/H1.xx"; // 保存在本地的sqlite压缩包路径
        private string m_sPersistentVersion = Application.persistentDataPath + "/version.txt";

        public UnzipControl(LoginLogic logic)
        {
            // fatherLogic and logic are assigned before InitState, so they are already set when
            // the state constructors run.
            fatherLogic = logic;
            this.logic = fatherLogic.LM;
            m_bUnzipEnd = false;
            InitState();
        }

        public string m_sServerVersion
        {
            get
            {
                return m_sServerVer;
            }
            set
            {
                this.m_sServerVer = value;
            }
        }

        public string m_sLocalVersion
        {
            get
            {
                return m_sLocalVer;
            }
            set
            {
                this.m_sLocalVer = value;
            }
        }

        public string m_sPersistentFullPathDir
        {
            get
            {
                return m_sPersistentDir;
            }
        }

        public string m_sPersistentFullPathSqlite
        {
            get
            {
                return m_sPersistentSqlite;
            }
        }

        public string m_sPersistentFullPathVersion
        {
            get
            {
                return m_sPersistentVersion;
            }
        }

        // 初始化状态机
        private void InitState()
        {
            UnzipEnter unzipEnder = new UnzipEnter(StateID.LOGIN_UNZIP_ENTER, this);
            fsm.AddState(unzipEnder);

            // UnzipEnter is both registered and made the default, so the machine starts there.
            fsm.SetDefaultState(unzipEnder);

            fsm.AddState(new UnzipAskVer(StateID.LOGIN_UNZIP_ASK_VERSION, this));
            fsm.AddState(new UnzipCheckApp(StateID.LOGIN_UNZIP_CHECK_APP, this));
            fsm.AddState(new UnzipAskPwd(StateID.LOGIN_UNZIP_ASK_PWD, this));
            fsm.AddState(new UnzipDownSql(StateID.LOGIN_UNZIP_DOWN_SQLITE, this));
            fsm.AddState(new UnzipDownRes(StateID.LOGIN_UNZIP_DOWN_RES, this));
            fsm.AddState(new UnzipGetSql(StateID.LOGIN_UNZIP_GET_SQLITE, this));
            fsm.AddState(new UnzipGetRes(StateID.LOGIN_UNZIP_GET_RES, this));
            fsm.AddState(new UnzipEnd(StateID.LOGIN_UNZIP_END, this));
        }

        public void Update(float dt)
        {
            // The tick is skipped while the machine field is null.
            if (fsm != null)
            {
                fsm.UpdateMachine(dt);
            }
        }

        public void CreatePwd()
        {

        }

        public void SetPwd()
        {

        }

        public void SetPercent(float fSliderValue)
        {
            // Maps the sub-machine's 0..1 progress onto the last three quarters of the overall
            // slider. For example, 0 gives 0.25, 0.2 gives 0.4 and 1 gives 1.0.
            float allSliderValue = 0.25f + 0.75f * fSliderValue;
            fatherLogic.ENSetSliderValue(allSliderValue);
        }

        public void SetState(int iState)
        {
            fatherLogic.LM.SetSliderState(iState);
        }
    }
}
