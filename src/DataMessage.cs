/// <summary>
/// Message kinds for data changes and events, such as battle over.
/// </summary>
public enum DataMessage
{
	HERO_ATTRIBUTE_CHANGE,
	ASK_MISSION_STATUS,
	BATTLE_OVER,
	ASK_MAIL,
	ADD_EQUIPMENT,
	PRELOAD,
    PVP_END,
    TAG_CHANGE, //社交标记发生改变
    VIP_LEVLE_CHANGE, //玩家VIP等级发生变化
}
