// Stand-in of the engine's GameObject: name, tag, active state, components and the registry of live objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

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

        // The legacy shortcuts to the object's collider and animation components.
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }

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
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                if (GetComponent(req.m_Type0) == null)
                {
                    AddComponent(req.m_Type0);
                }
            }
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

        /// <summary>
        /// Copies the object with its components and children; a copied component's fields that named a
        /// part of the original (an object, a component, or an array or list of them) name the same part of
        /// the copy, and its lists are its own.
        /// </summary>
        internal GameObject Clone(Transform parent)
        {
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject copy = CloneTree(parent, map);
            foreach (object c in map.Values)
            {
                if (c is Component)
                {
                    Remap(c, map);
                }
            }
            return copy;
        }

        private GameObject CloneTree(Transform parent, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(name);
            map[this] = copy;
            map[transform] = copy.transform;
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
                map[comp] = c;
                c.gameObject = copy;
                c.started = false;
                c.awoken = false;
                copy.components.Add(c);
                FrameLoop.Added(c);
            }
            foreach (Transform child in transform)
            {
                child.gameObject.CloneTree(copy.transform, map);
            }
            return copy;
        }

        private static void Remap(object c, Dictionary<object, object> map)
        {
            for (Type t = c.GetType(); t.Assembly != typeof(Component).Assembly; t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(c);
                    object mapped;
                    if (value != null && map.TryGetValue(value, out mapped))
                    {
                        f.SetValue(c, mapped);
                    }
                    else if (value is Object[])
                    {
                        Array items = (Array)((Array)value).Clone();
                        for (int i = 0; i < items.Length; i++)
                        {
                            object item = items.GetValue(i);
                            if (item != null && map.TryGetValue(item, out mapped))
                            {
                                items.SetValue(mapped, i);
                            }
                        }
                        f.SetValue(c, items);
                    }
                    else if (value != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
                    {
                        IList items = (IList)Activator.CreateInstance(value.GetType());
                        foreach (object item in (IList)value)
                        {
                            items.Add(item != null && map.TryGetValue(item, out mapped) ? mapped : item);
                        }
                        f.SetValue(c, items);
                    }
                }
            }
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
