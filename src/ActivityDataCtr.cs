using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Activity;

public class ActivityDataCtr
{
    public ActivityDataCtr()
    {
    }

    /// <summary>
    /// Running counters used to hand out ids; they are static, so all instances share them.
    /// </summary>
    public static double ids;
    public static double uiIds;
}
