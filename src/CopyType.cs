/// <summary>
/// Values follow declaration order starting at PVP = 0, so inserting a member renumbers every later
/// one.
/// </summary>
public enum CopyType
{
	PVP,    // 模拟战
	LEVEL,   // 关卡
	ELITE,  // 精英副本
	CAVERN, // 洞天访古
	TRIAL,   // 百战成神
	TREASURE,   // 藏宝谷
	CRUSADE,    // 讨伐
	GUARD,  // 天机城
    WORLD_BOSS, // 世界BOSS
    WULIN //武林
}
