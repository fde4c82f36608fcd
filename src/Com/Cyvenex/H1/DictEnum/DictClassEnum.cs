namespace Com.Cyvenex.H1.DictEnum
{
	/// <summary>
	/// Chapter kinds (CopyClassId of Dict_Big_Copy).
	/// </summary>
	public enum DictClassEnum
	{
		NormalCopy = 1,
		EliteCopy,
		TimeCopy,
		HeroCopy,
	}
}
