namespace NetWork.Layer
{
	/// <summary>
	/// Arena op codes sent by name; values inside OpDefine's range, beside the arena ops sent by
	/// number (10098 rank list, 10100 reports, 10106 buy times).
	/// </summary>
	public enum ProtocolID
	{
		CSInitArena = 10092,
		CSIntoArena = 10094,
		CSChangeArenaEnemy = 10096,
	}
}
