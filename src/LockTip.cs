/*
 * Explains the locked portrait bar. OnClick shows the tween's object, sets the label text for PVP,
 * WORLD_BOSS or WULIN (each with its own text id) and replays the tween from the start. Other
 * types leave the label unchanged. OnFinishTip hides the tip again.
 */
using Battle;
using UnityEngine;

public class LockTip : MonoBehaviour
{
    /// <summary>
    /// tip动画
    /// </summary>
    public UITweener tweener;
    /// <summary>
    /// 文字
    /// </summary>
    public UILabel label;

    /// <summary>
    /// 解释锁信息
    /// </summary>
    public void OnClick()
    {
        Debug.Log("Click");
        
        tweener.gameObject.SetActive(true);
        CopyType m_type = BattleManager.GetInstance().Type;
        if (m_type == CopyType.PVP)
        {
            label.text = LanguageTools.GetText(3020);
        }
        else if (m_type == CopyType.WORLD_BOSS)
        {
            label.text = LanguageTools.GetText(3033);
        }
        else if (m_type == CopyType.WULIN)
        {
            label.text = LanguageTools.GetText(3035);
        }
        
        // Rewinding first lets a repeated click replay the tip from the start.
        tweener.ResetToBeginning();
        tweener.PlayForward();
    }

    /// <summary>
    /// 隐藏tipUI
    /// </summary>
    public void OnFinishTip()
    {
        Debug.Log("finish");
        tweener.gameObject.SetActive(false);
    }
}
