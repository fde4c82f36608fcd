/*
 * Holds a float sort weight that Init sets and GetSortWeight returns.
 */
using UnityEngine;

public class HeroListCell : MonoBehaviour
{

    private float weight;

    public float GetSortWeight()
    {
        return weight;
    }
    /// <summary>
    /// 初始化卡片cell
    /// </summary>
    /// <param name="weight">排序权重</param>
    public void Init(float weight)
    {
        this.weight = weight;
    }
}
