/// <summary>
/// The values are explicit, 0 to 4; Top_Select_No_Cur and Top_Unselect are separate values despite
/// similar comments.
/// </summary>
public enum MineralDefendType
{
    Top_Select_Cur = 0, // 当前选中
    Top_Select_No_Cur = 1, // 未选中（队列里想换成这个方式）
    Top_Unselect = 2, // 未选中
    Top_Employ = 3, // 队列显示站位
    Bottom = 4, // 已经选中
}
