using System.Collections.Generic;

namespace Battle
{
    /// <summary>
    /// Delayed calls in battle time: BattleManager advances them each fixed step, a paused event
    /// waits, a deleted one never fires.
    /// </summary>
    public class EventDelayManger
    {
        public class EventDelay
        {
            public EventCallback callback;
            public float delay;
            public bool paused;
        }

        private static EventDelayManger instance;

        private List<EventDelay> events = new List<EventDelay>();

        public static EventDelayManger GetInstance()
        {
            if (instance == null)
            {
                instance = new EventDelayManger();
            }
            return instance;
        }

        public EventDelay CreateEvent(EventCallback callback, float delay)
        {
            EventDelay e = new EventDelay();
            e.callback = callback;
            e.delay = delay;
            events.Add(e);
            return e;
        }

        public void Pause(EventDelay e)
        {
            if (e != null) e.paused = true;
        }

        public void Continue(EventDelay e)
        {
            if (e != null) e.paused = false;
        }

        public void Delete(EventDelay e)
        {
            events.Remove(e);
        }

        public void ClearAllEvent()
        {
            events.Clear();
        }

        /// <summary>
        /// Counts the time down and fires the events that are due, in the order they were made; an
        /// event made by a callback waits for the next step.
        /// </summary>
        public void OrderedUpdate(float t)
        {
            List<EventDelay> due = new List<EventDelay>();
            foreach (EventDelay e in events)
            {
                if (e.paused) continue;
                e.delay -= t;
                if (e.delay <= 0) due.Add(e);
            }
            foreach (EventDelay e in due)
            {
                if (events.Remove(e)) e.callback();
            }
        }
    }
}
