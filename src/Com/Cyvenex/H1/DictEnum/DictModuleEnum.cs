namespace Com.Cyvenex.H1.DictEnum
{
	/// <summary>
	/// Game modules; the value is the module's index in StaticData.dictModules (Town pairs them so).
	/// </summary>
	public enum DictModuleEnum
	{
		ARENA = 0,
		LOTTERY = 1,
		COPY = 2,
		MAIL = 3,
		TIME_COPY = 4,
		SHOP_LEVEL1 = 5,
		HERO_COPY = 6,
		ENCHANT = 7,
		LONG_COPY = 8,
		GROUP = 9,
		MINE = 10,
		SHOP_LEVEL2 = 11,
		SHOP_LEVEL3 = 12,
		SIGN = 13,
		RECHARGE = 14,
		WB = 21,
		WLDH = 22,
	}
}
