// Stand-in of the engine's Object: a destroyed object compares equal to null.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Destroy queues objects for the frame loop's end; Instantiate copies by GameObject.Clone.
    /// </summary>
    public class Object
    {
        internal bool destroyed;

        public string name { get; set; }

        public static void Destroy(Object obj)
        {
            if (obj == null)
            {
                return;
            }
            FrameLoop.ToDestroy.Add(obj);
        }

        public static void Destroy(Object obj, float delay)
        {
            // The delay is ignored: the engine destroys the object delay seconds later, this stub
            // at this frame's end.
            Destroy(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
        }

        internal virtual void DestroyNow()
        {
            destroyed = true;
        }

        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject;
            if (go != null)
            {
                return go.Clone(null);
            }
            Component comp = original as Component;
            if (comp != null)
            {
                return comp.gameObject.Clone(null).GetComponent(comp.GetType());
            }
            // Other objects, such as a Material, come back uncopied, unlike the engine.
            return original;
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject go in GameObject.All)
            {
                T found = go.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null) || a.destroyed;
            bool bNull = ReferenceEquals(b, null) || b.destroyed;
            if (aNull || bNull)
            {
                return aNull && bNull;
            }
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object obj)
        {
            return obj != null;
        }

        public override bool Equals(object other)
        {
            return this == other as Object;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override string ToString()
        {
            return name;
        }

        /// <summary>The engine's older name of Destroy.</summary>
        public static void DestroyObject(Object obj)
        {
            Destroy(obj);
        }
    }
}
