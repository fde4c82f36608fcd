// Stand-in of the engine's GameObject: name, tag, active state, components and the registry of live objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Holds each object's components in order and every live object in All, which Find and
    /// FindObjectOfType scan; adding, activating and destroying report to FrameLoop for the
    /// lifecycle calls. Clone copies a whole tree and wakes the copies only once all of them exist.
    /// </summary>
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

        /// <summary>Sets the active flag with no lifecycle calls: a view's objects while it is read.</summary>
        internal void SetActiveQuietly(bool value)
        {
            activeSelfValue = value;
        }

        private void Attach(Component comp)
        {
            comp.gameObject = this;
            comp.name = name;
            components.Add(comp);
        }

        public Component AddComponent(Type type)
        {
            // Only m_Type0 of each RequireComponent is added, whereas the engine also adds m_Type1
            // and m_Type2.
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
            // Components on inactive objects are returned too, whereas the engine's
            // GetComponentInChildren skips inactive objects.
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
            // The options are ignored, so a missing receiver gives no error even with
            // RequireReceiver, unlike the engine.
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
                        if (found != null && found.gameObject.activeInHierarchy)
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
            // A tag that no object has gives null here; the engine throws when the tag is not
            // defined.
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
        /// the copy, and its lists are its own. The copies wake (Awake, OnEnable) once all of them are made.
        /// </summary>
        internal GameObject Clone(Transform parent)
        {
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            // The copy keeps the original's name, whereas the engine adds "(Clone)" to the root's
            // name.
            GameObject copy = CloneTree(parent, map);
            List<Component> added = new List<Component>();
            foreach (object c in map.Values)
            {
                if (c is Component && !(c is Transform))
                {
                    Remap(c, map);
                    added.Add((Component)c);
                }
            }
            foreach (Component c in added)
            {
                FrameLoop.Added(c);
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
                // All fields are copied, serialized or not; the engine's copy keeps only
                // serialized fields, and the rest start at their initial values.
                Component c = (Component)comp.MemberwiseCloneInternal();
                map[comp] = c;
                c.gameObject = copy;
                c.started = false;
                c.awoken = false;
                copy.components.Add(c);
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
                    f.SetValue(c, CopyValue(f.GetValue(c), map, 0));
                }
            }
        }

        /// <summary>
        /// A field's value in the copy: a part of the original becomes that part of the copy; arrays, lists and
        /// serializable plain objects (an EventDelegate) are copied, as the engine copies what it serializes.
        /// </summary>
        private static object CopyValue(object value, Dictionary<object, object> map, int depth)
        {
            object mapped;
            if (value == null || value is Object || value is string || value.GetType().IsPrimitive || depth > 7)
            {
                return value != null && map.TryGetValue(value, out mapped) ? mapped : value;
            }
            Type type = value.GetType();
            if (type.IsArray)
            {
                Array items = (Array)((Array)value).Clone();
                for (int i = 0; i < items.Length; i++)
                {
                    items.SetValue(CopyValue(items.GetValue(i), map, depth + 1), i);
                }
                return items;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList items = (IList)Activator.CreateInstance(type);
                foreach (object item in (IList)value)
                {
                    items.Add(CopyValue(item, map, depth + 1));
                }
                return items;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Dictionary<,>))
            {
                // The engine does not serialize a dictionary: the copy starts with its own, empty.
                return Activator.CreateInstance(type);
            }
            if (type.IsClass && type.IsSerializable && !(value is Delegate) && (type.Namespace == null || !type.Namespace.StartsWith("System")))
            {
                object copy = MemberwiseCopy(value);
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    f.SetValue(copy, CopyValue(f.GetValue(copy), map, depth + 1));
                }
                return copy;
            }
            return value;
        }

        private static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        private static object MemberwiseCopy(object value)
        {
            return memberwiseClone.Invoke(value, null);
        }

        internal override void DestroyNow()
        {
            if (destroyed)
            {
                return;
            }
            // the object's scripts go while its children are still there (their OnDisable may reach them), as the engine does
            foreach (Component comp in components.ToArray())
            {
                if (!(comp is Transform))
                {
                    comp.DestroyNow();
                }
            }
            foreach (Transform child in transform)
            {
                child.gameObject.DestroyNow();
            }
            transform.DestroyNow();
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
