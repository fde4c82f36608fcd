using UnityEngine;
using Com.Cyvenex.H1.DbModel;
using Activity;

public class ActivityDataCtr
{
    public ActivityDataCtr()
    {
    }

    /// <summary>
    /// The lottery's price factors from the server's discounts: ids on the ten draws (module 15), uiIds on the
    /// soul box (module 16).
    /// </summary>
    public static double ids;
    public static double uiIds;
}
