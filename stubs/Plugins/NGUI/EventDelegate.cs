// Replacement of NGUI's EventDelegate: a callback kept in a list (a tween's onFinished, a button's onClick)
// and run by its owner: either a callback set in code, or, as a view serializes it, a target component and the
// name of its method.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

[Serializable]
public class EventDelegate
{
    public delegate void Callback();

    private Callback mCallback;
    private MonoBehaviour mTarget;
    private string mMethodName;
    public bool oneShot;

    public EventDelegate(Callback call)
    {
        mCallback = call;
    }

    public void Execute()
    {
        if (mCallback != null)
        {
            mCallback();
        }
        else if (mTarget != null)
        {
            mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes).Invoke(mTarget, null);
        }
    }

    /// <summary>Runs every delegate of the list; one-shot ones are removed after they run.</summary>
    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
        {
            return;
        }
        foreach (EventDelegate del in list.ToArray())
        {
            if (del.oneShot)
            {
                list.Remove(del);
            }
            del.Execute();
        }
    }

    public static void Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        Add(list, callback);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        return Add(list, callback, false);
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        foreach (EventDelegate del in list)
        {
            if (del.mCallback == callback)
            {
                return del;
            }
        }
        EventDelegate added = new EventDelegate(callback) { oneShot = oneShot };
        list.Add(added);
        return added;
    }

    public static bool Remove(List<EventDelegate> list, Callback callback)
    {
        return list.RemoveAll(d => d.mCallback == callback) > 0;
    }
}
