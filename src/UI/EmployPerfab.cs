/*
 * Shows one employable-hero card and handles clicks that select or unselect it in a
 * SelectHeroCtrl. EmployType chooses the selection path and which progress bars apply.
 * Init(UIEmploy) binds the record and fills the name, level, portrait and status text.
 * m_IsCanEmploy gates clicks: when true, a click that passes TestCanAddEmploy selects the hero.
 * When false on a max-level record, a click unselects it. Selecting builds a fresh UIHero in
 * m_TextHero, and a later unselect hands that same instance back to the controller.
 */
using UnityEngine;


namespace UI
{
    //派驻武将启用枚举类
    public class EmployPerfab : MonoBehaviour
    {

        public enum EmployType
        {
            NORMAL,
            YUANZHENG,
            GUMU,
        }

        //武将预设描述
        public enum EmployText
        {
            CAN_EMPLOY,
            CAN_NOT_EMPLOY,
            LEVEL_TOO_HIGH,
            HERO_IS_MAN,
            HERO_IS_DEATH,

        }

        //------------响应页面数据------------------
        public EmployType employType;

        //------------测试页面数据-------------------
		//武将头像
		public PortraitIcon heroIcon;
		//武将姓名
		public UILabel heroName;
		//武将等级
		public UILabel heroLevel;

		//---------记录当前是否在派驻工作-----------------
		public GameObject m_IsEmployObj;		//正在派驻
		
		//添加武将预设状态显示
		public GameObject m_AddEmployObj;		//挂载添加武将状态
		public UILabel addEmployText;			//描述状态
		public UILabel heroLiveText;			//挂载武将当前生命值
		
		//武将名字
		private string m_HeroName;
		//武将头像名
		private string m_HeroHeadIcon;
		//玩家生命值
		private int m_HeroLiveNum;
		//是否可用派驻
		private bool m_IsCanEmploy = true;
        /// <summary>
        /// 派驻武将生命值,每个武将之间的生命没有关联
        /// </summary>
        public UISlider leftExpHpBar;

        /// <summary>
        /// 派驻武将满级,每个武将之间的等级没有关联
        /// </summary>
        public UISlider rightExpHpBar;

        public GameObject fullLevelGameObj;
		//绑定选择武将脚本
		public SelectHeroCtrl m_EmployHeroControl;
		//绑定玩家ID
		public long m_PlayerId;
        //绑定战斗侍卫ID
        public int m_HeroId;
        //绑定侍卫信息
        public UIEmploy m_EmployObj;
		//记录武将信息
		public UIHero m_TextHero;

		/// <summary>
		/// Keeps more than one gold-page Invoke from being queued while one is pending;
		/// DelayOpenGoldHandPage clears it.
		/// </summary>
		private bool m_IsWaitGold = false;

		//---------------------------------------------------------------
		void Start()
		{
		}

		//--------------------------------------------------------------
		public void HiredHero()
		{
			m_IsCanEmploy = false;
			m_IsEmployObj.SetActive (true);
			m_AddEmployObj.SetActive(true);
		}
		
		public void UnHiredHero()
		{
			m_IsCanEmploy = true;
			m_IsEmployObj.SetActive (false);
			m_AddEmployObj.SetActive(false);
		}

		//武将派驻UI更新
		public void UpdateUI(bool isEmployer)
		{
			// isEmployer true gives canEmployer false, which shows both markers and blocks
			// selection. isEmployer false hides both markers and allows selection.
			UpdateUI(isEmployer,!isEmployer);
		}

		private void UpdateUI(bool isEmployer,bool canEmployer)
		{
			m_IsEmployObj.SetActive(!canEmployer);
			m_AddEmployObj.SetActive(isEmployer);
			// True only when the card can be employed and is not already employed.
			m_IsCanEmploy = (canEmployer && (!isEmployer));
		}

		//更新侍卫信息
		public void UpdateUI(UIEmploy employ)
		{
			Init(employ);
		}

		public void Init(UIEmploy employ)
		{
			// Must be assigned before the five-argument Init, which reads m_EmployObj.level.
			m_EmployObj = employ;
			m_PlayerId = employ.playerId;
            m_HeroId = employ.heroId;
			SimpleHeroInfo tempInfo = new SimpleHeroInfo();
			tempInfo.heroid = employ.heroId;
			tempInfo.level = employ.level;
			tempInfo.p = UIHero.GetHeroById(employ.heroId).bc;
			tempInfo.star = employ.star;
			tempInfo.step = employ.step;
			tempInfo.exist = true;
			// Passes createGold as the level argument and isMaxLevel as canEmploy, with
			// isEmploying false. The level label therefore shows createGold, and m_IsCanEmploy
			// ends equal to isMaxLevel.
			Init(tempInfo,employ.heroName,employ.createGold,employ.isMaxLevel,false);
			// Changes only the status text, not m_IsCanEmploy. The death check below can overwrite
			// this text, so death takes precedence.
			if (employ.level > StaticData.Player.LordLevel)
			{
				SetEmployText(EmployText.LEVEL_TOO_HIGH);
			}
			if (employ.isDeath)
			{
				SetEmployText(EmployText.HERO_IS_DEATH);
				// The busy marker is shown, the add marker hidden, and selection blocked.
				UpdateUI(false,false);
				m_IsCanEmploy = false;
			}

            //远征和矿脉采集侍卫特殊处理
            if (fullLevelGameObj != null)
            {
                // Bar values are percentages scaled by 0.01; for example, expeditionLeft 75 gives
                // 0.75. Without stored info, the bars default to a full left bar and an empty
                // right bar.
                fullLevelGameObj.SetActive(employType != EmployType.NORMAL);
                if (employType == EmployType.YUANZHENG)
                {
                    ExpeditionHeroInfo yuanzhengEmployHeroInfo = UIEmploy.GetEmployExpeditionHeroInfo();
                    if (yuanzhengEmployHeroInfo != null)
                    {
                        // Writes the record's values into the shared expedition info before the
                        // bars read them back.
                        yuanzhengEmployHeroInfo.expLevel = employ.expeditionLeft;
                        yuanzhengEmployHeroInfo.expProgress = employ.expeditionRight;
                        leftExpHpBar.sliderValue = yuanzhengEmployHeroInfo.expLevel * 0.01f;
                        rightExpHpBar.sliderValue = yuanzhengEmployHeroInfo.expProgress * 0.01f;
                    }
                    else
                    {
                        leftExpHpBar.sliderValue = 1f;
                        rightExpHpBar.sliderValue = .0f;
                    }
                }
                if (employType == EmployType.GUMU)
                {
                    MineralAttackHero mineralAttackHero = UIEmploy.GetMineraAttackEmployInst();
                    if (mineralAttackHero != null && mineralAttackHero.employ != null)
                    { 
                        leftExpHpBar.sliderValue = mineralAttackHero.employ.expeditionLeft * 0.01f;
                        rightExpHpBar.sliderValue = mineralAttackHero.employ.expeditionRight * 0.01f;
                    }
                    else
                    {
                        leftExpHpBar.sliderValue = 1f;
                        rightExpHpBar.sliderValue = .0f;
                    }
                }
            }

			if (fullLevelGameObj != null)
			{
				// Runs after the type-based SetActive above, so the container's final visibility
				// follows isMaxLevel.
				fullLevelGameObj.SetActive (employ.isMaxLevel);
			}
		}
		
		public void Init(SimpleHeroInfo heroInfo,string resName,int level,bool canEmploy,bool isEmploying)
		{
			// Not employable shows the busy marker and text 4626; otherwise the status text is
			// cleared.
			m_IsEmployObj.SetActive(!canEmploy);
			m_AddEmployObj.SetActive(isEmploying);
			if (!canEmploy)
			{
				addEmployText.text = LanguageTools.GetText(4626);
			}
			else
			{
				addEmployText.text = string.Empty;
			}
			m_IsCanEmploy = (canEmploy && (!isEmploying));
			heroName.text = resName;
			heroLevel.text = level + string.Empty;
			//保存信息
			m_HeroHeadIcon = UIHero.GetHeroById(heroInfo.heroid).headIcon;
			m_HeroName = resName;
			m_HeroLiveNum = level;
            // Shows the bound record's level, not the level argument, so m_EmployObj must already
            // be set.
            heroLiveText.text = m_EmployObj.level.ToString();
			//显示头像信息
			heroIcon.Init(heroInfo);
			// A level of zero or below is replaced by text 4634 in normal weight.
			if(level <= 0){
				heroLevel.text = LanguageTools.GetText(4634);
				heroLevel.fontStyle = FontStyle.Normal;
			}else{
				heroLevel.fontStyle = FontStyle.Bold;
			}
		}

		/// <summary>
		/// 点击派驻武将层按钮.
		/// </summary>
		public void DoClickPerfab()
		{
			// First branch unselects a selected max-level card. For non-PVE records, a dead hero
			// or expeditionLeft at or below 0 shows text 4157 and leaves the selection as it is.
			if ((!m_IsCanEmploy) && m_EmployObj.isMaxLevel)
            {
                if (m_EmployObj.battleType != UIEmploy.BattleType.PVE)
                {
                    //黄泉武将被不能召回
                    if (m_EmployObj.isDeath == true || m_EmployObj.expeditionLeft <= 0f)
                    {
                        BoxManager.CreatePopupTextBox(LanguageTools.GetText(4157));
                        return;
                    }
                }
                
                // m_TextHero is the instance created when the card was selected, so the controller
                // receives the object it stored.
                m_EmployHeroControl.UnSelectHero(m_TextHero);
                m_EmployHeroControl.m_SelectHero.m_EmployPerfab = null;
                UpdateUI(false);
			}
			else if (m_IsCanEmploy && TestCanAddEmploy())
			{
				// A new UIHero is built on each selection, with fields copied from the record and
				// the hero table.
				m_TextHero = new UIHero();
				//填充信息
				m_TextHero.bc = UIHero.GetHeroById(m_EmployObj.heroId).bc;
				m_TextHero.lv = m_EmployObj.step;
				m_TextHero.pz = m_EmployObj.star;
				m_TextHero.bj = m_EmployObj.level;
				//必须写
				m_TextHero.live = true;
				m_TextHero.heroId = m_EmployObj.heroId;
				m_TextHero.uID = m_EmployObj.playerId;
				UpdateUI(true);
				m_TextHero.sk = UIHero.GetHeroById(m_HeroId).sk;
				m_TextHero.szweaponid = m_EmployObj.szWeaponid;
				m_TextHero.xueyupinjie = UIHero.GetHeroById(m_HeroId).xueyupinjie;
				m_TextHero.kunzulevel = UIHero.GetHeroById(m_HeroId).kunzulevel;
				// Registers this card as the controller's current employ card; unselect resets it
				// to null.
				m_EmployHeroControl.m_SelectHero.m_EmployPerfab = this;
                //选中信息
                if (employType == EmployType.NORMAL)
                {
                    m_EmployHeroControl.SelectHero(m_TextHero);
                }
                else if(employType == EmployType.YUANZHENG)
                {
                    // The cast requires a YUANZHENG card's controller to be a YuanZhengSelectHero;
                    // any other type throws InvalidCastException.
                    YuanZhengSelectHero tempHero = (YuanZhengSelectHero)m_EmployHeroControl;
                    ExpeditionHeroInfo expeditionHeroInfo = new ExpeditionHeroInfo();
                    expeditionHeroInfo.heroInfo = m_TextHero;
                    if (m_EmployObj.isFullExpedition)
                    {
                        // A full expedition uses 100 and 0 in place of the record's left and right
                        // values.
                        expeditionHeroInfo.SetExpeditionHeroData(m_EmployObj.heroId, 100, 0);
                    }
                    else
                    {
                        expeditionHeroInfo.SetExpeditionHeroData(m_EmployObj.heroId, m_EmployObj.expeditionLeft, m_EmployObj.expeditionRight);
                    }
                    tempHero.SelectHero(expeditionHeroInfo);
                    // The stored expedition info is what Init reads back for YUANZHENG bars.
                    UIEmploy.SetEmployExpeditionHeroInfo(expeditionHeroInfo);
                }
                else if (employType == EmployType.GUMU)
                { 
                    m_EmployHeroControl.SelectHero(m_TextHero);
                }
			}
		}

        
		/// <summary>
		/// 测试是否能派驻武将
		/// </summary>
		/// <returns><c>true</c> if this instance can add queue; otherwise, <c>false</c>.</returns>
		private bool TestCanAddEmploy()
		{
			//数量不超过5
			if (m_EmployHeroControl.m_SelectHero.m_CanAddListSelectedGameObj.Count >= 5)
			{
				// Checks run in order: five or more selected, any selected hero dead, the same
				// hero id already selected, then too little gold. The first failing check shows
				// its message and returns false.
				BoxManager.CreatePopupTextBox(string.Format(LanguageTools.GetText(4628), 5));
				return false;
			}
			//不能死亡
			foreach (GameObject obj in m_EmployHeroControl.m_SelectHero.m_CanAddListSelectedGameObj)
			{
				SelectHeroItem item = obj.GetComponent<SelectHeroItem>();
				if (!item.m_Hero.live)
				{
					BoxManager.CreatePopupTextBox(LanguageTools.GetText(4627));
					return false;
				}
			}
			//不能重复添加
			foreach (GameObject obj in m_EmployHeroControl.m_SelectHero.m_CanAddListSelectedGameObj)
			{
				SelectHeroItem item = obj.GetComponent<SelectHeroItem>();
				int tempId = item.m_Hero.heroId;
				if (tempId == m_EmployObj.heroId)
				{
					BoxManager.CreatePopupTextBox(LanguageTools.GetText(4629));
					return false;
				}
			}
			//金币不够
			if (StaticData.Player.Gold < m_EmployObj.createGold)
			{
				// The message shows the shortfall; for example, createGold 500 with 320 gold shows
				// 180. The gold page opens one second later.
				BoxManager.CreatePopupTextBox(string.Format(LanguageTools.GetText(4630),(m_EmployObj.createGold - StaticData.Player.Gold)));
				if (!m_IsWaitGold)
				{
					Invoke("DelayOpenGoldHandPage",1f);
					m_IsWaitGold = true;
				}
				return false;
			}
			return true;
		}

		void DelayOpenGoldHandPage()
		{
			// Invoked by name from TestCanAddEmploy, then clears the pending flag so a later
			// shortfall can schedule it again.
			PageManager.GetInstance().OpenPage("GoldHand","istopbarshow=0&issildershow=0");
			m_IsWaitGold = false;
		}
		//设置描述性文字
		public void SetEmployText(EmployText text)
		{
			// CAN_EMPLOY falls through to default and leaves the text unchanged.
			switch(text)
			{
			case EmployText.CAN_NOT_EMPLOY:
				addEmployText.text = LanguageTools.GetText(4626);
				break;
			case EmployText.LEVEL_TOO_HIGH:
				addEmployText.text = LanguageTools.GetText(4632);
				break;
			case EmployText.HERO_IS_MAN:
				addEmployText.text = LanguageTools.GetText(4633);
				break;
			case EmployText.HERO_IS_DEATH:
				addEmployText.text = LanguageTools.GetText(2532);
				break;
			default:
				break;
			}
		}
	}
}
