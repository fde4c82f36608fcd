namespace Com.Cyvenex.H1.DictEnum
{
	/// <summary>
	/// Props (PropId): currencies, lottery boxes and the special battle chapters.
	/// </summary>
	public enum DictPropEnum
	{
		Gold = 1,
		Ruby = 2,
		PVPPoint = 27,
		YZMoney,
		TuMo,
		MengZhu,
		BronzeBoxFree = 42,
		GoldBoxFree = 43,
		SoulBox = 44,
		Temple,
		Dwarf,
		Halberd,
		Curse,
		FemaleWarlord,
		PhyATK = 3,
		MagATK = 4,
	}
}
