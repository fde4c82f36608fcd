// Stand-in of the engine's GameObject: name, tag, active state, components and the registry of live objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> All = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        private bool activeSelfValue = true;

        public string tag { get; set; }
        public int layer { get; set; }
        public Transform transform { get; private set; }

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name)
        {
            this.name = name;
            tag = "Untagged";
            transform = new Transform();
            Attach(transform);
            All.Add(this);
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            foreach (Type t in components)
            {
                AddComponent(t);
            }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return activeSelfValue; }
        }

        public bool activeInHierarchy
        {
            get
            {
                Transform parent = transform.parent;
                return activeSelfValue && (parent == null || parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value)
        {
            if (activeSelfValue == value)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            activeSelfValue = value;
            if (wasActive != activeInHierarchy)
            {
                FrameLoop.ActiveChanged(this, activeInHierarchy);
            }
        }

        private void Attach(Component comp)
        {
            comp.gameObject = this;
            comp.name = name;
            components.Add(comp);
        }

        public Component AddComponent(Type type)
        {
            Component comp = (Component)Activator.CreateInstance(type);
            Attach(comp);
            FrameLoop.Added(comp);
            return comp;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component GetComponent(Type type)
        {
            foreach (Component comp in components)
            {
                if (type.IsInstanceOfType(comp) && comp != null)
                {
                    return comp;
                }
            }
            return null;
        }

        public T GetComponent<T>()
        {
            foreach (Component comp in components)
            {
                if (comp is T && comp != null)
                {
                    return (T)(object)comp;
                }
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component comp in components)
            {
                if (comp is T && comp != null)
                {
                    list.Add((T)(object)comp);
                }
            }
            return list.ToArray();
        }

        public T GetComponentInChildren<T>()
        {
            T own = GetComponent<T>();
            if (own != null)
            {
                return own;
            }
            foreach (Transform child in transform)
            {
                T found = child.gameObject.GetComponentInChildren<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            CollectInChildren(list, includeInactive);
            return list.ToArray();
        }

        internal void CollectInChildren<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !activeSelfValue)
            {
                return;
            }
            list.AddRange(GetComponents<T>());
            foreach (Transform child in transform)
            {
                child.gameObject.CollectInChildren(list, includeInactive);
            }
        }

        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component comp in components.ToArray())
            {
                FrameLoop.CallMethod(comp, methodName, value);
            }
        }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            SendMessage(methodName, value);
        }

        public static GameObject Find(string name)
        {
            if (name != null && name.Contains("/"))
            {
                string[] parts = name.Trim('/').Split('/');
                foreach (GameObject root in All)
                {
                    if (root.transform.parent == null && root.name == parts[0] && root.activeInHierarchy)
                    {
                        Transform found = root.transform.Find(string.Join("/", parts, 1, parts.Length - 1));
                        if (parts.Length == 1)
                        {
                            return root;
                        }
                        if (found != null)
                        {
                            return found.gameObject;
                        }
                    }
                }
                return null;
            }
            foreach (GameObject go in All)
            {
                if (go.name == name && go.activeInHierarchy)
                {
                    return go;
                }
            }
            return null;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            foreach (GameObject go in All)
            {
                if (go.tag == tag && go.activeInHierarchy)
                {
                    return go;
                }
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            return FindGameObjectWithTag(tag);
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject copy = new GameObject(name);
            copy.tag = tag;
            copy.layer = layer;
            copy.activeSelfValue = activeSelfValue;
            copy.transform.CopyFrom(transform);
            copy.transform.SetParent(parent, false);
            foreach (Component comp in components)
            {
                if (comp is Transform)
                {
                    continue;
                }
                Component c = (Component)comp.MemberwiseCloneInternal();
                c.gameObject = copy;
                c.started = false;
                c.awoken = false;
                copy.components.Add(c);
                FrameLoop.Added(c);
            }
            foreach (Transform child in transform)
            {
                child.gameObject.Clone(copy.transform);
            }
            return copy;
        }

        internal override void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            foreach (Transform child in transform)
            {
                child.gameObject.DestroyNow();
            }
            foreach (Component comp in components.ToArray())
            {
                comp.DestroyNow();
            }
            transform.SetParent(null, false);
            All.Remove(this);
            base.DestroyNow();
        }

        /// <summary>The Renderer on this object (old engine API), or null.</summary>
        public Renderer renderer
        {
            get { return GetComponent<Renderer>(); }
        }
    }
}
