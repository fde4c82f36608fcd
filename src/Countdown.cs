using System;

/// <summary>
/// A value that regains one point every totalSec seconds up to its maximum (stamina, skill
/// points). lastTime is when the last point was regained, in milliseconds since 1970.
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
		long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
		long period = (long)(totalSec * 1000f);
		addCount = 0;
		if (value >= maxValue || period <= 0)
		{
			lastTime = now;
			return 0f;
		}
		addCount = (int)Math.Min((now - lastTime) / period, maxValue - value);
		value += addCount;
		lastTime += addCount * period;
		if (value >= maxValue)
		{
			lastTime = now;
			return 0f;
		}
		return (period - (now - lastTime)) / 1000f;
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
