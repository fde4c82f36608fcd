using System.Collections.Generic;

/// <summary>
/// Process-wide cache of dictionary reads, by key. A cached null counts as cached, so a missing row is asked once.
/// </summary>
public static class CacheManager
{
    private static Dictionary<string, object> cache = new Dictionary<string, object>();

    public static bool IsExist(string key)
    {
        return cache.ContainsKey(key);
    }

    public static object Get(string key)
    {
        object obj;
        cache.TryGetValue(key, out obj);
        return obj;
    }

    public static void Set(string key, object value)
    {
        cache[key] = value;
    }

    /// <summary>
    /// Forgets every entry (on a scene change).
    /// </summary>
    public static void Clear()
    {
        cache.Clear();
    }
}
