// The engine stand-in's frame loop: calls the MonoBehaviour lifecycle (Awake, OnEnable, Start before the first
// Update, FixedUpdate every Time.fixedDeltaTime, Update, LateUpdate, OnDisable, OnDestroy), runs invokes and coroutines, and advances Time.
// The host and the tests drive it with Step or Run; nothing in the engine's own API has this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Keeps live components, invokes and coroutines in static lists; each Step starts new
    /// components, then runs fixed steps, Update, due invokes, coroutines, LateUpdate, end-of-frame
    /// coroutines and last the destructions that Object.Destroy queued.
    /// </summary>
    public static class FrameLoop
    {
        private class Invocation
        {
            public MonoBehaviour target;
            public string method;
            public float at;
            public float repeat;
        }

        private static readonly List<Component> live = new List<Component>();
        private static readonly List<Invocation> invokes = new List<Invocation>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();
        private static readonly Dictionary<Coroutine, float> waits = new Dictionary<Coroutine, float>();
        internal static readonly List<Object> ToDestroy = new List<Object>();
        private static float fixedTime;

        /// <summary>Runs one frame of deltaTime seconds.</summary>
        public static void Step(float deltaTime)
        {
            // Unlike the engine, Time.deltaTime is not capped at a third of a second; only the
            // fixed steps below are.
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += deltaTime;
            Input.NextFrame();
            foreach (Component c in live.ToArray())
            {
                if (IsRunning(c) && !c.started)
                {
                    c.started = true;
                    CallMethod(c, "Start", null);
                }
            }
            // As the engine does, a long frame runs at most a third of a second of fixed steps.
            for (fixedTime = Math.Min(fixedTime + deltaTime, 1f / 3f); fixedTime >= Time.fixedDeltaTime; fixedTime -= Time.fixedDeltaTime)
            {
                // The fixed steps count unscaled time, so timeScale 0 does not stop them as it
                // does in the engine, and FixedUpdate sees the frame's Time.deltaTime and
                // Time.time rather than the fixed step's.
                foreach (Component c in live.ToArray())
                {
                    if (IsRunning(c) && c.started)
                    {
                        CallMethod(c, "FixedUpdate", null);
                    }
                }
            }
            foreach (Component c in live.ToArray())
            {
                if (IsRunning(c) && c.started)
                {
                    CallMethod(c, "Update", null);
                }
            }
            RunInvokes();
            RunCoroutines(false);
            foreach (Component c in live.ToArray())
            {
                if (IsRunning(c) && c.started)
                {
                    CallMethod(c, "LateUpdate", null);
                }
            }
            RunCoroutines(true);
            foreach (Object obj in ToDestroy.ToArray())
            {
                obj.DestroyNow();
            }
            ToDestroy.Clear();
        }

        /// <summary>Runs the given number of frames of deltaTime seconds each.</summary>
        public static void Run(int frames, float deltaTime)
        {
            for (int i = 0; i < frames; i++)
            {
                Step(deltaTime);
            }
        }

        /// <summary>Destroys every object: a new scene, or a test's clean start.</summary>
        public static void Reset()
        {
            foreach (GameObject go in GameObject.All.ToArray())
            {
                go.DestroyNow();
            }
            live.Clear();
            invokes.Clear();
            coroutines.Clear();
            waits.Clear();
            ToDestroy.Clear();
        }

        private static bool IsRunning(Component c)
        {
            Behaviour b = c as Behaviour;
            return c != null && c.gameObject.activeInHierarchy && (b == null || b.enabled);
        }

        internal static void Added(Component comp)
        {
            live.Add(comp);
            if (comp.gameObject.activeInHierarchy)
            {
                Awake(comp);
            }
        }

        private static void Awake(Component comp)
        {
            if (!comp.awoken)
            {
                comp.awoken = true;
                CallMethod(comp, "Awake", null);
            }
            Behaviour b = comp as Behaviour;
            if (comp != null && (b == null || b.enabled))
            {
                CallMethod(comp, "OnEnable", null);
            }
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (Component comp in go.components.ToArray())
            {
                if (comp is Transform)
                {
                    continue;
                }
                if (active)
                {
                    Awake(comp);
                }
                else
                {
                    Behaviour b = comp as Behaviour;
                    if (comp.awoken && (b == null || b.enabled))
                    {
                        CallMethod(comp, "OnDisable", null);
                    }
                }
            }
            foreach (Transform child in go.transform)
            {
                if (child.gameObject.activeSelf)
                {
                    ActiveChanged(child.gameObject, active);
                }
            }
        }

        internal static void Removed(Component comp)
        {
            if (live.Remove(comp) && comp.awoken)
            {
                Behaviour b = comp as Behaviour;
                if (comp.gameObject.activeInHierarchy && (b == null || b.enabled))
                {
                    CallMethod(comp, "OnDisable", null);
                }
                CallMethod(comp, "OnDestroy", null);
            }
            invokes.RemoveAll(i => ReferenceEquals(i.target, comp));
            coroutines.RemoveAll(c => ReferenceEquals(c.owner, comp));
        }

        internal static object CallMethod(object target, string name, object arg)
        {
            for (Type t = target.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name)
                    {
                        continue;
                    }
                    int count = m.GetParameters().Length;
                    if (count > 1)
                    {
                        continue;
                    }
                    try
                    {
                        return m.Invoke(target, count == 0 ? null : new object[] { arg });
                    }
                    catch (TargetInvocationException e)
                    {
                        // as the engine does: the script's exception is logged and the frame goes on
                        Debug.LogError(e.InnerException);
                        return null;
                    }
                }
            }
            return null;
        }

        internal static void AddInvoke(MonoBehaviour target, string method, float time, float repeat)
        {
            invokes.Add(new Invocation { target = target, method = method, at = Time.time + time, repeat = repeat });
        }

        internal static void CancelInvoke(MonoBehaviour target)
        {
            invokes.RemoveAll(i => ReferenceEquals(i.target, target));
        }

        private static void RunInvokes()
        {
            foreach (Invocation inv in invokes.ToArray())
            {
                if (inv.at > Time.time || !invokes.Contains(inv) || !IsRunning(inv.target))
                {
                    continue;
                }
                if (inv.repeat > 0f)
                {
                    inv.at += inv.repeat;
                }
                else
                {
                    invokes.Remove(inv);
                }
                CallMethod(inv.target, inv.method, null);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = owner, routine = routine };
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        private static void RunCoroutines(bool endOfFrame)
        {
            foreach (Coroutine co in coroutines.ToArray())
            {
                // A coroutine pauses while its owner is disabled or inactive and resumes later; in
                // the engine, disabling the script leaves it running and deactivating the object
                // stops it.
                if (co.done || !IsRunning(co.owner))
                {
                    continue;
                }
                object current = co.routine.Current;
                if ((current is WaitForEndOfFrame) != endOfFrame)
                {
                    continue;
                }
                float until;
                if (waits.TryGetValue(co, out until) && until > Time.time)
                {
                    continue;
                }
                Coroutine inner = current as Coroutine;
                if (inner != null && !inner.done)
                {
                    continue;
                }
                Advance(co);
            }
        }

        private static void Advance(Coroutine co)
        {
            waits.Remove(co);
            bool more;
            try
            {
                more = co.routine.MoveNext();
            }
            catch (Exception e)
            {
                // as the engine does: the script's exception is logged and the coroutine ends
                Debug.LogError(e);
                more = false;
            }
            if (!more)
            {
                co.done = true;
                coroutines.Remove(co);
                return;
            }
            WaitForSeconds wait = co.routine.Current as WaitForSeconds;
            if (wait != null)
            {
                waits[co] = Time.time + wait.seconds;
            }
        }
    }
}
