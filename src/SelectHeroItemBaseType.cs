/// <summary>
/// 选择武将项的显示类型
/// </summary>
public enum SelectHeroItemBaseType
{
    /// <summary>
    /// The values follow declaration order starting at 0; the three Top members come before the two
    /// Bottom ones.
    /// </summary>
    Top_Select_Employ, // 选中，已上阵
    Top_Select_No_Employ, // 选中，未上阵
    Top_Unselect, // 未选中
    Bottom_Select_Employ, // 下面的项，已上阵
    Bottom_Select_No_Employ, // 下面的项，未上阵
}
