using System;
using CustomData;
using UI.Strengthen;
using UnityEngine;
using ErrorCode;
using Com.Cyvenex.H1.Communication;
using NetWork.Layer;
using Cyvenex.Scene;

public class ServerTimerTool
{
	
	/// <summary>
	/// Ticks from year 1 to the Unix epoch, so Java milliseconds convert as ms * 10000 + this.
	/// </summary>
	private const long TICKS_AT_EPOCH = 621355968000000000L;
	private const int HP_TIME = 8;
	/// <summary>
	/// Eight hours in ticks; Now and Java2CSTime add it, Server2LocalTime removes it.
	/// </summary>
	private const long HR_DELTA = HP_TIME * TimeSpan.TicksPerHour;
	private static long Delta;
    
	public ServerTimerTool()
	{
	}

	/**
 * Correct the csharp time according to the java time.
 * 
 * @param javaTime
 */
	public static void CorrectTime(long javaTime)
	{
		// Delta is server UTC minus device UTC in ticks; a device 2 s slow gives 20,000,000.
		Delta = javaTime * 10000L + TICKS_AT_EPOCH - System.DateTime.UtcNow.Ticks;
	}

	public static DateTime Now
	{
		get { return new DateTime(System.DateTime.UtcNow.Ticks + Delta + HR_DELTA); }
	}

	/// <summary>
	/// The server's clock now, in milliseconds since 1970 (the Java time the server sends).
	/// </summary>
	public static long US_1970
	{
		get { return (System.DateTime.UtcNow.Ticks + Delta - TICKS_AT_EPOCH) / 10000L; }
	}

	public static DateTime Java2CSTime(long javaTime){
	    return new DateTime(javaTime * 10000L + TICKS_AT_EPOCH + HR_DELTA);
	}

	/// <summary>
	/// Server2s the local time.
	/// 将服务器时间转换为本地时间
	/// </summary>
	/// <returns>The local time.</returns>
	/// <param name="svrDateTime">Svr date time.</param>
	public static DateTime Server2LocalTime(DateTime svrDateTime){
		return new DateTime (svrDateTime.Ticks - HR_DELTA + TimeZoneInfo.Local.BaseUtcOffset.Ticks);
	}
}
