/*
 * Builds the hero portrait bar. Init creates one PortraitBtn per BattleCharactor and centres the
 * buttons with GetPosition; in PVP, WORLD_BOSS and WULIN it forces auto mode and disables their
 * colliders. OnEnable attaches an UltimateTipTool in LEVEL and ELITE battles while the player is
 * below level 20 and the per-player "Ultimate" counter is still positive. SetAuto pushes the auto
 * flag to StaticData and to each team member, removes the skip-auto button on first use and sets
 * Time.timeScale. Clear destroys the buttons.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// 英雄栏
    /// </summary>
    public class PortraitPanel : MonoBehaviour
    {
        /// <summary>
        /// 头像预制
        /// </summary>
        public GameObject portraitPrefab;

        public AudioClip lockAudio;

        /// <summary>
        /// Filled in the same order as the list passed to Init; UltimateTipTool indexes it with
        /// BattleManager team indices.
        /// </summary>
        public List<PortraitBtn> portraits = new List<PortraitBtn>();

        /// <summary>
        /// Horizontal distance between neighbouring portrait centres.
        /// </summary>
        private const float MAX_WIDTH = 182;

        /// <summary>
        /// 子节点的y坐标
        /// </summary>
        private const float LOCAL_Y_POSITION = 0;

        /// <summary>
        /// 子节点的z坐标
        /// </summary>
        private const float LOCAL_Z_POSITION = -20;

        public void Init(List<BattleCharactor> b)
        {
            bool isPvpBool = false;
            if (StaticData.CURRENT_COPY.copyType == CopyType.PVP || StaticData.CURRENT_COPY.copyType == CopyType.WORLD_BOSS || StaticData.CURRENT_COPY.copyType == CopyType.WULIN)
            {
                isPvpBool = true;
            }

            // One x position per character, so the loop creates exactly b.Count buttons.
            float[] x = GetPosition(b.Count);
            for (int i = 0; i < x.Length; i++)
            {
                GameObject heroPortrait = Instantiate(portraitPrefab) as GameObject;
                heroPortrait.transform.parent = transform;
                heroPortrait.transform.localScale = new Vector3(1.1f, 1.1f, 1.0f);
                heroPortrait.transform.localPosition = new Vector3(x[i], LOCAL_Y_POSITION, LOCAL_Z_POSITION);
                PortraitBtn btn = heroPortrait.GetComponent<PortraitBtn>();
                btn.Init(b[i]);
                // The panel's clip replaces whatever the prefab held, after Init has run.
                btn.lockAudio = lockAudio;
                portraits.Add(btn);

                UI.PortraitIcon portraitIcon = heroPortrait.GetComponent<UI.PortraitIcon>();
                portraitIcon.SetEmployFlag(b[i].m_char.isAssistant);

                if (isPvpBool)
                {
                    StaticData.isAuto = true;
                    heroPortrait.GetComponent<Collider>().enabled = false;
                }
            }
        }

        //开启强制使用大招功能
        public void OnEnable()
        {
            // From level 20 on, the counter is stored as 0 and no tip tool is added.
            if (StaticData.LoginUserInfo.localLevel >= 20)
            {
                PlayerPrefs.SetInt("P" + StaticData.LoginUserInfo.playerId + "Ultimate", 0);
                return;
            }

            // Defaults to 4 hint clicks, the same default UltimateTipTool reads.
            int count = PlayerPrefs.GetInt("P" + StaticData.LoginUserInfo.playerId + "Ultimate", 4);
            if (count <= 0)
            {
                return;
            }

            if (BattleManager.GetInstance().Type == CopyType.LEVEL || BattleManager.GetInstance().Type == CopyType.ELITE)
            {
                // The check prevents a second tool when the panel is re-enabled.
                if (gameObject.GetComponent<UltimateTipTool>() == null)
                {
                    gameObject.AddComponent<UltimateTipTool>();
                }
            }
        }

        /// <summary>
        /// 获取排列的头像坐标
        /// </summary>
        /// <param name="n"></param>
        /// <returns></returns>
        private float[] GetPosition(int n)
        {
            float[] x = new float[n];

            // Centres the row on x = 0, with the first portrait on the right. Example: n = 3 gives
            // start 182 and positions 182, 0, -182; n = 1 gives 0; n = 0 returns an empty array.
            float start = (n - 1) * MAX_WIDTH * 0.5f;

            for (int i = 0; i < n; i++)
            {
                x[i] = start - i * MAX_WIDTH;
            }

            return x;
        }

        /// <summary>
        /// 删除所有角色的头像
        /// </summary>
        public void Clear()
        {
            // Destroys each button's game object, then empties the list so a later Init starts
            // from an empty bar.
            foreach (PortraitBtn item in portraits)
            {
                Destroy(item.gameObject);
            }
            portraits.Clear();
        }

        /// <summary>
        /// 设置自动
        /// </summary>
        /// <param name="auto"></param>
        public void SetAuto(bool auto, float m_timeScale)
        {
            StaticData.isAuto = auto;
            BattleManager battleController = BattleManager.GetInstance();
            // Null team slots are skipped.
            foreach (BattleCharactor item in battleController.m_team)
            {
                if (item != null)
                {
                    item.isAuto = auto;
                }
            }


            // The first time auto mode is switched on, the "autoBtn" flag is stored as 0 and the
            // skip button is destroyed, so EnterBattle will not show it again.
            if (auto && PlayerPrefs.GetInt("P" + StaticData.LoginUserInfo.playerId + "autoBtn", 1) > 0)
            {
                PlayerPrefs.SetInt("P" + StaticData.LoginUserInfo.playerId + "autoBtn", 0);
                Destroy(BattleUIObj.GetInstance().skipAudoBtn);
            }


            // Auto mode runs at the given speed; manual mode always returns to normal speed.
            if (auto)
            {
                Time.timeScale = m_timeScale;
            }
            else
            {
                Time.timeScale = 1.0f;
            }
        }
    }
}
