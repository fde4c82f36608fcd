// Replacement of NGUI's EventDelegate: a callback kept in a list (a tween's onFinished, a button's onClick)
// and run by its owner.
using System.Collections.Generic;

public class EventDelegate
{
    public delegate void Callback();

    private Callback mCallback;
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
