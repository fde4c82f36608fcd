/// <summary>
/// What a VIP privilege adds, by its prop id in Dict_VIP_Auth (DictVIPDataBlo.GetVipCount).
/// </summary>
public enum VIPEFFECTYPE
{
	//可同时防守的矿数
	ADD_MINERAL_DEFEND_COUNT = 87,
}
