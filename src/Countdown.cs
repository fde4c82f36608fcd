using System;

/// <summary>
/// A value that regains one point every totalSec seconds up to its maximum (stamina, skill
/// points) by the server clock. lastTime is when the last point was regained, in server milliseconds
/// since 1970.
/// </summary>
public class Countdown
{
	private float totalSec;
	private long lastTime;
	private int maxValue;
	private int value;

	public Countdown(float totalSec, long lastTime, int maxValue, int currentValue)
	{
		this.totalSec = totalSec;
		this.lastTime = lastTime;
		this.maxValue = maxValue;
		this.value = currentValue;
	}

	/// <summary>
	/// The value with the points regained until now.
	/// </summary>
	public int currentValue
	{
		get
		{
			int addCount;
			RefheshSurplusTime(out addCount);
			return value;
		}
		set
		{
			this.value = value;
		}
	}

	/// <summary>
	/// Adds the points regained since lastTime (given in addCount) and returns the seconds left
	/// until the next one; 0 at the maximum, where the clock waits.
	/// </summary>
	public float RefheshSurplusTime(out int addCount)
	{
		long elapsed = (long)(ServerTimerTool.Now - ServerTimerTool.Java2CSTime(lastTime)).TotalMilliseconds;
		long period = (long)(totalSec * 1000f);
		addCount = 0;
		if (value >= maxValue || period <= 0)
		{
			lastTime += elapsed;
			return 0f;
		}
		addCount = (int)Math.Max(0, Math.Min(elapsed / period, maxValue - value));
		value += addCount;
		lastTime += addCount * period;
		elapsed -= addCount * period;
		if (value >= maxValue)
		{
			lastTime += elapsed;
			return 0f;
		}
		return (period - elapsed) / 1000f;
	}

	/// <summary>
	/// A new maximum (level up) with the value given.
	/// </summary>
	public void ResetCurrentAndMax(int current, int max)
	{
		value = current;
		maxValue = max;
	}
}
