/// <summary>
/// Repeats OnceEvent's task timesCount times, once per addTime interval, and disables itself after
/// the last run.
/// </summary>
public class MultiEvent:OnceEvent
{
	public int times=0;
	public int timesCount=1;
	
	public MultiEvent()
	{
	}
	
	public void SetEvent(float time,DoTaskMethod method,int count)
	{
		this.SetEvent(time, method);
		timesCount=count;
	}
	
	public override void StartEvent ()
	{
		base.StartEvent ();
		times=0;
	}
	
	public override void DoTask ()
	{
		this.doTask();
		times++;
		if(times>=timesCount)
		{
			this.isEnable=false;
		}
		else
		{
			// Subtracting keeps the overshoot: ts 1.3 with addTime 1 leaves 0.3.
			this.ts-=addTime;
		}
	}
}
