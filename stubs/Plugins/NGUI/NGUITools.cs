// Replacement of NGUI's helper classes NGUITools, NGUIMath and RealTime: only the members the scripts call.
using UnityEngine;

public static class NGUITools
{
    /// <summary>The first component of type T on the transform or one of its parents.</summary>
    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null)
            {
                return comp;
            }
        }
        return null;
    }
}

public static class NGUIMath
{
    /// <summary>
    /// Moves from toward to as a spring of the given strength would in deltaTime seconds
    /// (stepped per millisecond, as NGUI does, so the result does not depend on the frame rate).
    /// </summary>
    public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
    {
        if (deltaTime > 1f)
        {
            deltaTime = 1f;
        }
        int ms = Mathf.RoundToInt(deltaTime * 1000f);
        float step = Mathf.Clamp01(0.001f * strength);
        float factor = 1f - (float)System.Math.Pow(1f - step, ms);
        return Vector3.Lerp(from, to, factor);
    }
}

/// <summary>Time that the time scale does not slow: the frame loop's own step.</summary>
public static class RealTime
{
    public static float time
    {
        get { return Time.realtimeSinceStartup; }
    }

    public static float deltaTime
    {
        get { return Time.deltaTime; }
    }
}
