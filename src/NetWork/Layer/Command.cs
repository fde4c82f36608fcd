namespace NetWork.Layer
{
	/// <summary>
	/// Op codes sent by name; values inside OpDefine's range, clear of the ops sent by number.
	/// </summary>
	public enum Command
	{
		ArenaResult = 10102,
	}
}
