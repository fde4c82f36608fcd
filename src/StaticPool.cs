/*
 * Keeps named, persistent pools of game objects, each object under an int key. GetPool creates
 * each named pool once as an inactive object that survives scene loads. Push parents an object
 * under the pool, Get reads an object without removing it, and Pop removes and returns it.
 * DeleteAllPool destroys every pooled object and forgets all pools.
 */
using System.Collections.Generic;
using UnityEngine;

public class StaticPool : MonoBehaviour
{
    Dictionary<int, GameObject> goMap = new Dictionary<int, GameObject>();

    static Dictionary<string, StaticPool> poolMap = new Dictionary<string, StaticPool>();

    public static StaticPool GetPool(string poolName)
    {
        if (poolMap.ContainsKey(poolName)) return poolMap[poolName];
        GameObject go = new GameObject(poolName);
        StaticPool sp = go.AddComponent<StaticPool>();
        poolMap[poolName] = sp;
        DontDestroyOnLoad(go);
        // Objects parented under this inactive object count as inactive in the hierarchy while
        // they stay pooled.
        go.SetActive(false);
        return sp;
    }

    public bool Push(int poolKey, GameObject go)
    {
        // A duplicate key is refused and logged, and the first object stays in place.
        if (goMap.ContainsKey(poolKey))
        {
            Debug.LogError("pool " + this.name + "has containt the key  " + poolKey);
            return false;
        }
        go.transform.parent = this.transform;
        goMap[poolKey] = go;
        return true;
    }
    public GameObject Get(int poolKey)
    {
        if (!goMap.ContainsKey(poolKey))
        {
            Debug.LogError("pool " + this.name + "dont has containt the key  " + poolKey);
            return null;
        }
        return goMap[poolKey];
    }

    public GameObject Pop(int poolKey)
    {
        if (!goMap.ContainsKey(poolKey))
        {
            Debug.LogError("pool " + this.name + "dont has containt the key  " + poolKey);
            return null;
        }
        // Pop does not reparent, so the object stays under the inactive pool until the caller
        // moves it.
        GameObject go = goMap[poolKey];
        goMap.Remove(poolKey);
        return go;
    }

    public void DeletePoolItems()
    {
        List<int> keys = new List<int>();
        foreach (int key in goMap.Keys)
        {
            keys.Add(key);
        }
        foreach (int key in keys)
        {
            GameObject go = Pop(key);
            GameObject.Destroy(go);
        }
        // With goMap null, any later Push, Get or Pop on this pool throws. DeleteAllPool also
        // drops the pool from poolMap, so GetPool then builds a fresh one.
        goMap = null;
    }

    public static void DeleteAllPool()
    {
        foreach (StaticPool pool in poolMap.Values)
        {
            pool.DeletePoolItems();
        }
        poolMap = new Dictionary<string, StaticPool>();
    }
}
