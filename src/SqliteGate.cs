using SQLite;
using UnityEngine;

/// <summary>
/// The dictionary database: the file the update flow unpacks to persistentDataPath/H1, opened on first use.
/// </summary>
public static class SqliteGate
{
    private static SQLiteDB db;
    private static string dbPath;

    public static SQLiteDB GetDao()
    {
        string path = Application.persistentDataPath + "/H1";
        // A new persistent path (another player folder) opens the file found there.
        if (db == null || dbPath != path)
        {
            if (db == null)
            {
                db = new SQLiteDB();
            }
            db.Open(path);
            Debug.Log("database opened: " + path);
            dbPath = path;
        }
        return db;
    }
}
