using System.Collections.Generic;
using UnityEngine;

namespace Battle
{
    /// <summary>
    /// Pools the battle's copies of a prefab (effects, floating words): Spawn hands back a copy put
    /// away before, or makes one; Unspawn puts a copy away, hidden.
    /// </summary>
    public static class ObjectPoolManager
    {
        private static Dictionary<GameObject, List<GameObject>> free = new Dictionary<GameObject, List<GameObject>>();
        private static Dictionary<GameObject, GameObject> prefabOf = new Dictionary<GameObject, GameObject>();

        public static GameObject Spawn(GameObject prefab)
        {
            List<GameObject> list;
            if (free.TryGetValue(prefab, out list) && list.Count > 0)
            {
                GameObject reused = list[list.Count - 1];
                list.RemoveAt(list.Count - 1);
                return reused;
            }
            GameObject obj = Object.Instantiate(prefab) as GameObject;
            prefabOf[obj] = prefab;
            return obj;
        }

        public static void Unspawn(GameObject obj)
        {
            GameObject prefab;
            if (obj == null || !prefabOf.TryGetValue(obj, out prefab))
            {
                return;
            }
            obj.SetActive(false);
            List<GameObject> list;
            if (!free.TryGetValue(prefab, out list))
            {
                free[prefab] = list = new List<GameObject>();
            }
            if (!list.Contains(obj)) list.Add(obj);
        }

        /// <summary>
        /// Puts the copy away after that many seconds of battle time.
        /// </summary>
        public static void Unspawn(GameObject obj, float delay)
        {
            EventDelayManger.GetInstance().CreateEvent(delegate { Unspawn(obj); }, delay);
        }

        /// <summary>
        /// Destroys every copy made of the prefab (none for a buffer without an effect).
        /// </summary>
        public static void DestoryObjOfPool(GameObject prefab)
        {
            if (prefab == null) return;
            foreach (KeyValuePair<GameObject, GameObject> pair in new List<KeyValuePair<GameObject, GameObject>>(prefabOf))
            {
                if (pair.Value == prefab)
                {
                    prefabOf.Remove(pair.Key);
                    Object.Destroy(pair.Key);
                }
            }
            free.Remove(prefab);
        }

        public static void ClearAll()
        {
            foreach (GameObject obj in prefabOf.Keys)
            {
                Object.Destroy(obj);
            }
            prefabOf.Clear();
            free.Clear();
        }
    }
}
