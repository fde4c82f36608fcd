/*
 * Animates one dropped item during battle. SetDropData looks up the equipment, converts the pickup
 * target into the parent's local space, records the start position and calls Init, which picks the
 * icons and resets the state to DROP. Update moves the item along the X and Y curves for MAX_TIME
 * seconds, folding X back inside ±550, and then stops. A click goes through OnClick to BeginFly,
 * which swaps backgrounds, disables the collider and tweens position and scale toward targetPos;
 * OnFlyToTarget hands the object to BattleManager.
 */
using UnityEngine;
using UI;

namespace Battle
{
    /// <summary>
    /// 掉落物品
    /// </summary>
    public class DropKit : MonoBehaviour
    {
        /// <summary>
        /// DROP arcs along the curves, STOP waits for a click, and FLY leaves movement to the
        /// tweens; Update only moves the item in DROP.
        /// </summary>
        public enum DropState
        {
            DROP = 0,
            STOP = 1,
            FLY = 2,
        }
        public DropState m_state = DropState.DROP;

        UI.UIEquipment m_equip;
        public GameObject normalBG;
        public GameObject flyBG;
        /// <summary>
        /// 隐藏的图标
        /// </summary>
        public GameObject mark;
        public UISprite none_stone_icon;
        public UISprite festone_icon;
        public UISprite stone_icon;
        
        public GameObject getEffect;

        /// <summary>
        /// 目标点
        /// </summary>
        public Vector3 targetPos = Vector3.zero;

        /// <summary>
        /// Y轴移量曲线
        /// </summary>
        public AnimationCurve deltaYCurve;
        /// <summary>
        /// X轴移量曲线（控制弹出方式）
        /// </summary>
        public AnimationCurve deltaXCurve;

        /// <summary>
        /// Seconds since Init; Update divides it by MAX_TIME and clamps the result to 0..1 for
        /// curve sampling.
        /// </summary>
        private float currentTime = 0;
        public const float MAX_TIME = 1;

        /// <summary>
        /// 弹出高度修正
        /// </summary>
        float highOffset = -180;
        /// <summary>
        /// farOffset is replaced per drop by SetDropData and scales deltaXCurve; highOffset scales
        /// deltaYCurve. Both are offsets from originalPos.
        /// </summary>
        float farOffset = -100;
        Vector3 originalPos = Vector3.zero;


        /// <summary>
        /// 设置物品掉落ID
        /// </summary>
        /// <param name="dropId"></param>
        public void SetDropData(int dropId, Transform dropTrans, float farOffset)
        {
            m_equip = UI.UIEquipment.GetEquipById(dropId);

            // Stored in the same parent-local space as transform.localPosition, which BeginFly
            // uses as the tween's start.
            targetPos = transform.parent.InverseTransformPoint(dropTrans.position);

            this.farOffset = farOffset;
            // The curves are applied relative to this, so the kit must already be placed where the
            // drop begins when SetDropData runs.
            originalPos = transform.localPosition;
            
            Init();
        }

        public void Init()
        {
            mark.SetActive(false);

            // Soul stones use stone_icon and everything else uses none_stone_icon; festone_icon
            // carries the equipment's frame in both cases.
            if(m_equip.type == EquipmentType.SOUL_STONE)
            {
                stone_icon.gameObject.SetActive(true);
                stone_icon.spriteName = this.m_equip.icon;

                none_stone_icon.gameObject.SetActive(false);
            }
            else
            {
                stone_icon.gameObject.SetActive(false);
                none_stone_icon.spriteName = this.m_equip.icon;
                none_stone_icon.gameObject.SetActive(true);
            }

            

            festone_icon.spriteName = this.m_equip.FrameSprite;
            normalBG.SetActive(true);
            flyBG.SetActive(false);

            getEffect.SetActive(true);

            m_state = DropState.DROP;
            currentTime = 0;
        }

        public void OnClick()
        {
            BeginFly();
        }

        public void Update()
        {
            switch (m_state)
            {
                case DropState.DROP:
                    currentTime += Time.deltaTime;
                    float per = Mathf.Clamp01(currentTime / MAX_TIME);
                    float deltaX = deltaXCurve.Evaluate(per);
                    // The X offset reflects off ±550. Example: originalPos.x 500 with farOffset
                    // 100 at curve value 1 gives 600, which becomes 1100 - 600 = 500; -600 becomes
                    // -1100 + 600 = -500.
                    deltaX = originalPos.x + farOffset * deltaX;

                    //处理超出边界修正
                    if(deltaX > 550)
                    {
                        deltaX = 1100 - deltaX;
                    }
                    else if (deltaX < -550)
                    {
                        deltaX = -1100 - deltaX;
                    }

                    float deltaY = deltaYCurve.Evaluate(per);

                    // Y is originalPos.y plus highOffset times the curve value, with z kept fixed.
                    transform.localPosition = new Vector3(deltaX, originalPos.y + highOffset * deltaY, originalPos.z);

                    // The frame that reaches MAX_TIME samples the curves at 1 before switching to
                    // STOP.
                    if(currentTime >= MAX_TIME)
                    {
                        m_state = DropState.STOP;
                    }
                    break;
                case DropState.STOP:
                    break;
                case DropState.FLY:
                    break;
            }
        }

        /// <summary>
        /// 释放到目标点
        /// </summary>
        public void OnFlyToTarget()
        {
            // Passes this object to BattleManager.DropBoxFlyToTarget.
            BattleManager.GetInstance().DropBoxFlyToTarget(gameObject);
        }

        /// <summary>
        /// 开始飞向指定目标
        /// </summary>
        public void BeginFly()
        {
            // Repeated clicks or calls while flying are ignored. A click during DROP starts the
            // flight from the current mid-arc position, and the state change stops Update from
            // moving it further.
            if(m_state == DropState.FLY)
            {
                return;
            }

            mark.SetActive(true);
            getEffect.SetActive(false);
            flyBG.SetActive(true);
            normalBG.SetActive(false);

            // Disabling the collider stops further clicks once the flight begins.
            GetComponent<Collider>().enabled = false;
            TweenPosition tween = GetComponent<TweenPosition>();
            tween.from = transform.localPosition;
            tween.to = targetPos;
            tween.enabled = true;
            tween.PlayForward();

            this.m_state = DropState.FLY;

            TweenScale scaleTween = GetComponent<TweenScale>();
            scaleTween.enabled = true;
            scaleTween.PlayForward();
        }
    }
}
