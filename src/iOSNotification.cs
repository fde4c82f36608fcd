/*
 * Turns one notification's stored time text into concrete times at which it fires. When repactFlag
 * is not 1, DateTimeList reads timeFormat as a fourteen-digit yyyyMMddHHmmss stamp and yields one
 * date. When repactFlag is 1, timeFormat holds HHmmss and timeString lists weekdays. Seven or more
 * listed weekdays make IsLoop true, which yields the next daily time; fewer yield one date per
 * weekday through Now2Week.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
public class iOSNotification
{
	public int  repactFlag;
	public string notifyID;
	public string message;//Alert message
	public string timeFormat;//Time format
	public string timeString;//Time string
	public iOSNotification()
	{
	}
	//Accessor property
	public string  NotifyID{ 
		get{ return notifyID;} 
	}
	//Accessor property
	public string  Message{ 
		get{ return message;} 
	}
	/// <summary>
	/// Times at which the notification fires: a single date, or a daily or weekly loop
	/// </summary>
	public List<DateTime> DateTimeList { 
		get{
			List<DateTime> listtemp=new List<DateTime>();
			listtemp.Clear();
			if(repactFlag!=1)
			{
				// This is a fixed-width parse, so timeFormat needs at least 14 digits, or
				// Substring or int.Parse throws.
				int Year=int.Parse(timeFormat.Substring(0,4));
				int Month=int.Parse(timeFormat.Substring(4,2));
				int Day=int.Parse(timeFormat.Substring(6,2));
				int Hour=int.Parse(timeFormat.Substring(8,2));
				int Min=int.Parse(timeFormat.Substring(10,2));
				int Second=int.Parse(timeFormat.Substring(12,2));
				DateTime dt=new DateTime(Year,Month,Day,Hour,Min,Second);
				listtemp.Add(dt);
			}
			else
			{
				//loop
				int Hour=int.Parse(timeFormat.Substring(0,2));
				int Min=int.Parse(timeFormat.Substring(2,2));
				int Second=int.Parse(timeFormat.Substring(4,2));
				if(IsLoop)
				{
					DateTime CurrentTime=DateTime.Now;
					DateTime dt=new DateTime(CurrentTime.Year,CurrentTime.Month,CurrentTime.Day,Hour,Min,Second);
					// A time already reached today moves to tomorrow, so 08:00 read at 09:00 gives
					// 08:00 the next day.
					if(dt<=CurrentTime)
					{
						dt=dt.AddDays(1);
					}
					listtemp.Add(dt);
				}
				else
				{
					// Each entry is a weekday number from 1 for Monday to 7 for Sunday, matching
					// the numbering in Now2Week.
					string[] strArray=timeString.Split(new char[]{','},StringSplitOptions.RemoveEmptyEntries);
					foreach(string temp in strArray)
					{
						DateTime dt= Now2Week(int.Parse(temp),Hour,Min,Second);
						listtemp.Add(dt);
					}
				}
			}
			return listtemp;
		}
	}
	/// <summary>
	/// Is start the date cycle
	/// </summary>
	public bool IsLoop{ 
		get{ 
			string[] strArray=timeString.Split(new char[]{','},StringSplitOptions.RemoveEmptyEntries);
			// Any seven or more non-empty entries count, including repeated ones.
			if(strArray.Length>=7) return true;
			return false;
		} 
	}
	
	/// <summary>
	/// The fiag is real time notification
	/// </summary>
	public bool IsReal {
		get {
			return repactFlag==1;
		}
	}
	/// <summary>
	/// Returns the next occurrence of a weekday at the given time, counted from DateTime.Now.
	/// </summary>
	DateTime Now2Week(int Week,int Hour,int Min,int Second)
	{
		DateTime CurrentTime=DateTime.Now;
		int iHour=Hour;
		int iMin=Min;
		int iSecond=Second;
		int CurrentWeek=1;//Monday
		if(CurrentTime.DayOfWeek==DayOfWeek.Monday)
		{
			CurrentWeek=1;
		}
		else if(CurrentTime.DayOfWeek==DayOfWeek.Tuesday)
		{
			CurrentWeek=2;
		}
		else if(CurrentTime.DayOfWeek==DayOfWeek.Wednesday)
		{
			CurrentWeek=3;
		}
		else if(CurrentTime.DayOfWeek==DayOfWeek.Thursday)
		{
			CurrentWeek=4;
		}
		else if(CurrentTime.DayOfWeek==DayOfWeek.Friday)
		{
			CurrentWeek=5;
		}
		else if(CurrentTime.DayOfWeek==DayOfWeek.Saturday)
		{
			CurrentWeek=6;
		}
		else if(CurrentTime.DayOfWeek==DayOfWeek.Sunday)
		{
			CurrentWeek=7;
		}
		int addDay;
		// On the current weekday, only a strictly later time stays today; an equal or earlier one
		// goes seven days ahead.
		if(Week==CurrentWeek)
		{
			if(Hour>CurrentTime.Hour)
				addDay=0;
			else if(Hour==CurrentTime.Hour && Min>CurrentTime.Minute)
				addDay=0;
			else if(Hour==CurrentTime.Hour && Min==CurrentTime.Minute && Second>CurrentTime.Second)
				addDay=0;
			else
			{
				addDay=7;
			}
		}
		else
		{
			if(Week>CurrentWeek)
			{
				addDay=Week - CurrentWeek;
			}
			else
			{
				// For example, Week 2 (Tuesday) read on a Friday (5) gives 2 - 5 + 7 = 3 days
				// ahead.
				addDay=Week - CurrentWeek + 7;
			}
		}
		CurrentTime=CurrentTime.AddDays(addDay);
		DateTime dt=new DateTime(CurrentTime.Year,CurrentTime.Month,CurrentTime.Day,iHour,iMin,iSecond);
		return dt;
	}
}
