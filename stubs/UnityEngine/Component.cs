// Stand-in of the engine's Component and Behaviour.
using System;

namespace UnityEngine
{
    /// <summary>
    /// Forwards lookups, tag, name and SendMessage to the owning GameObject; Behaviour adds
    /// enabled, which calls OnEnable or OnDisable once awake and active.
    /// </summary>
    public class Component : Object
    {
        internal bool awoken;
        internal bool started;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public string tag
        {
            get { return gameObject.tag; }
            set { gameObject.tag = value; }
        }

        public Animation animation { get { return GetComponent<Animation>(); } }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponents<T>()
        {
            return gameObject.GetComponents<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return gameObject.GetComponentInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return gameObject.GetComponentsInChildren<T>(includeInactive);
        }

        public void SendMessage(string methodName, object value = null)
        {
            // A method that no component has is skipped silently, whereas the engine logs an error
            // by default.
            gameObject.SendMessage(methodName, value);
        }

        internal object MemberwiseCloneInternal()
        {
            return MemberwiseClone();
        }

        internal override void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            FrameLoop.Removed(this);
            if (gameObject != null)
            {
                gameObject.components.Remove(this);
            }
            base.DestroyNow();
        }

        /// <summary>The first T on this object or on one of its parents.</summary>
        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T found = t.gameObject.GetComponent<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return default(T);
        }

        /// <summary>A component's name is its object's.</summary>
        public new string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }
    }

    public class Behaviour : Component
    {
        private bool enabledValue = true;

        public bool enabled
        {
            get { return enabledValue; }
            set
            {
                if (enabledValue == value)
                {
                    return;
                }
                enabledValue = value;
                if (gameObject != null && gameObject.activeInHierarchy && awoken)
                {
                    FrameLoop.CallMethod(this, value ? "OnEnable" : "OnDisable", null);
                }
            }
        }
    }
}
