/*
 * One hero's button in the battle portrait bar. Init binds a BattleCharactor and seeds the HP and
 * rage bars. Every frame, Update copies the character's HP and ultimate value into the bars, shows
 * the death overlay when the character is dead, and makes the button clickable while the ultimate
 * is ready and not yet requested. It also flags danger when the HP bar is at or below 20%. OnClick
 * marks the ultimate as requested on the character and plays the glow clip.
 */
using UnityEngine;
using UI;

namespace Battle
{
    /// <summary>
    /// 头像按钮
    /// </summary>
    public class PortraitBtn : MonoBehaviour
    {
        public PortraitIcon portrait;

        /// <summary>
        /// Set by Init; Update reads it every frame, so Init must run before the first Update.
        /// </summary>
        private BattleCharactor m_char;

        /// <summary>
        /// 销毁效果
        /// </summary>
        public GameObject cd;

        /// <summary>
        /// 压盖层
        /// </summary>
        public GameObject mask;

        public GameObject frame;

        /// <summary>
        /// 危险
        /// </summary>
        public GameObject dangerous;
        /// <summary>
        /// 怪物血量
        /// </summary>
        public SmoothSlider hpBar;
        /// <summary>
        /// 怪物怒气
        /// </summary>
        public SmoothSlider fsBar;


        /// <summary>
        /// 解锁触发器
        /// </summary>
        public BoxCollider collider;

        /// <summary>
        /// 危险状态对应的变色效果
        /// </summary>
        public TweenColor danerousTween;

        /// <summary>
        /// 解锁时播放的声音
        /// </summary>
        public AudioClip lockAudio;
        /// <summary>
        /// 角色解锁动画
        /// </summary>
        public MovieClipBehaviour lockMc;
        /// <summary>
        /// 角色解锁发光动画
        /// </summary>
        public MovieClipBehaviour overMc;

        /// <summary>
        /// 用户是否点击了头像
        /// </summary>
        private bool m_bClick = false;

        /// <summary>
        /// Danger threshold compared against hpBar.percent, e.g. 150 of 1000 HP gives 0.15, which
        /// counts as dangerous.
        /// </summary>
        private float m_dangerousValue = 0.2f;

        public void Init(BattleCharactor bcData)
        {
            m_char = bcData;
            portrait.Init(bcData.m_char);
            hpBar.Init(bcData.currentHp, bcData.totalHp);
            fsBar.Init(bcData.m_curUtValue, BattleCharactor.UT_MAX);

            //解锁界面隐藏
            lockMc.gameObject.SetActive(false);

            overMc.gameObject.SetActive(false);
        }

        /// <summary>
        /// 设置点击标记
        /// </summary>
        /// <param name="canClick"></param>
        public void OnClickedable(bool canClick)
        {
            // Called every frame by CheckSkillEnable. m_bClick makes the unlock sound and clip
            // play once per ready period rather than every frame.
            if(canClick)//可以点击
            {
                mask.SetActive(true);

                // The collider is enabled only in manual play outside PVP, WORLD_BOSS and WULIN;
                // in those modes the button stays unclickable.
                if(!StaticData.isAuto && StaticData.CURRENT_COPY.copyType != CopyType.PVP
                    && StaticData.CURRENT_COPY.copyType != CopyType.WORLD_BOSS
                    && StaticData.CURRENT_COPY.copyType != CopyType.WULIN)
                {
                    collider.enabled = true;
                }

                //播放解锁动画
                if(!m_bClick)
                {
                    if (AudioManager.Instance.Enable)
                    {
                        AudioSource.PlayClipAtPoint(lockAudio, Vector3.zero);
                    }

                    lockMc.gameObject.SetActive(true);
                    lockMc.movieClip.gotoAndPlay(0);
                    // Hides the lock clip again after the given delay.
                    Invoke("TriggerDisable", 0.6666667f);


                    m_bClick = true;
                }

            }
            else//不可以点击
            {
                // Resets m_bClick so the unlock clip and sound play again the next time the
                // ultimate becomes ready, and disables the collider.
                mask.SetActive(false);

                overMc.gameObject.SetActive(false);

                m_bClick = false;
                collider.enabled = false;
            }
        }

        /// <summary>
        /// 隐藏解锁动画
        /// </summary>
        public void TriggerDisable()
        {
            lockMc.gameObject.SetActive(false);
        }

        public void OverDisable()
        {
            overMc.gameObject.SetActive(false);
        }

        /// <summary>
        /// 点击触发
        /// </summary>
        public void OnClick()
        {
            //标记已经点击
            m_char.m_bPlayerActiveSkill = true;

            //播放遮罩消失效果
            overMc.gameObject.SetActive(true);
            // The m_bPlayerActiveSkill flag set above makes CheckSkillEnable take the
            // not-clickable branch from the next frame on, which hides the mask and disables the
            // collider.
            overMc.movieClip.gotoAndPlay(0);
            Invoke("OverDisable", 0.8666667f);
        }

        #region Update

        // Update is called once per frame
        public void Update()
        {
            if(!gameObject.activeInHierarchy)
            {
                return;
            }

            // Order per frame: bars and death state first, then skill readiness, then the danger
            // check against the freshly set HP bar.
            ChangeSlideBar();

            CheckSkillEnable();

            CheckHpDangerous();
            
        }
        #endregion
        private void ChangeSlideBar()
        {
            fsBar.SetValue(m_char.m_curUtValue);
            hpBar.SetValue(m_char.currentHp);


            //m_char.m_bDead确认死亡状态
            if(m_char.m_bDead)
            {
                // Runs every frame while the character is dead, keeping cd shown and the mask and
                // danger marker hidden; any living frame hides cd.
                DoDeathEffect();
            }
            else
            {
                cd.SetActive(false);
            }
        }

        /// <summary>
        /// 检查是否可以使用大招
        /// </summary>
        private void CheckSkillEnable()
        {
            // Clickable only while the skill is ready and the player has not already requested it.
            if(m_char.m_bSkillEnable && !m_char.m_bPlayerActiveSkill)
            {
                OnClickedable(true);
            }
            else
            {
                OnClickedable(false);
            }
        }

        public void OnDangerous(bool isDangerous)
        {
            if (isDangerous)
            {
                dangerous.SetActive(true);
                danerousTween.enabled = true;
                danerousTween.PlayForward();
            }
            else
            {
                dangerous.SetActive(false);
                // Leaving danger resets the tween's colour to black before disabling it.
                danerousTween.value = Color.black;
                danerousTween.enabled = false;
            }
        }

        /// <summary>
        /// 如果怪物血量低于 20% 就会产生危险
        /// </summary>
        private void CheckHpDangerous()
        {
            if (hpBar.percent <= m_dangerousValue)
            {

                // A dead character never shows the danger marker, even with its bar at or below
                // the threshold.
                if (m_char.m_bDead)
                {
                    OnDangerous(false);
                }
                else
                {
                    OnDangerous(true);

                }
            }
            else
            {
                OnDangerous(false);
            }
        }

        /// <summary>
        /// Also hides the mask, which CheckSkillEnable may turn on again in the same frame if the
        /// character still reports its skill as ready.
        /// </summary>
        private void DoDeathEffect()
        {
            cd.SetActive(true);
            dangerous.SetActive(false);
            mask.SetActive(false);

            
        }
    }
}
