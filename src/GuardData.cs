/// <summary>
/// The guard battle that a new player fights first.
/// </summary>
public class GuardData
{
	/// <summary>
	/// Makes the guard battle ready to be fought: it is not finished until it ends.
	/// </summary>
	public void SetGuardData()
	{
		StaticData.isGuardFinished = false;
	}
}
