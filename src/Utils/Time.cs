using System;
using UnityEngine;

namespace Utils
{
	/// <summary>
	/// Time.
	/// 
	/// Utils
	/// </summary>
	public class Time
	{
		/// <summary>
		/// Gets the time.
		/// 获取当前时间  称 毫秒
		/// </summary>
		/// <returns>The time.</returns>
		public static long GetTime()
		{
			// Milliseconds since the Unix epoch; 1970-01-01 00:00:01 UTC gives 1000.
			return (DateTime.UtcNow.Ticks - new System.DateTime (1970, 1, 1).Ticks) / TimeSpan.TicksPerMillisecond;
		}
	}
}
