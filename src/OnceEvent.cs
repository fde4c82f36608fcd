/// <summary>
/// Runs a delegate once after addTime seconds of accumulated update time. SetEvent sets the delay
/// and the delegate, and StartEvent resets the clock and enables the event.
/// </summary>
public class OnceEvent:TimeEvent
{
	public float ts;
	public bool isEnable;
	public DoTaskMethod doTask;
	public float addTime=1.0f;
	
	public OnceEvent ()
	{
	}
	
	public void SetEvent(float time,DoTaskMethod method)
	{
		this.doTask=method;
		addTime=time;
	}
	
	public virtual void StartEvent()
	{
		this.ts=0;
		this.isEnable=true;
	}
	
	/// <summary>
	/// This method ignores isEnable, so it fires the task again on later calls unless the caller
	/// stops calling it once isEnable is false.
	/// </summary>
	public void OnUpdate(float dt)
	{
		this.ts+=dt;
		if(this.ts>=addTime)
		{
			this.DoTask();
		}
	}
	
	public virtual void DoTask()
	{
		this.doTask();
		this.isEnable=false;
	}
	
	public void Cancel()
	{
		this.isEnable=false;
	}
	
}
