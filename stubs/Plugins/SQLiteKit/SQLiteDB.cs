// Replacement of the SQLite kit plug-in's database class (namespace SQLite), over Microsoft.Data.Sqlite.
using Microsoft.Data.Sqlite;

namespace SQLite
{
	/// <summary>
	/// One open SQLite file. Query gives a forward-only cursor over the statement's rows.
	/// </summary>
	public class SQLiteDB
	{
		private SqliteConnection connection;

		public void Open(string path)
		{
			Close();
			connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadOnly, Pooling = false }.ToString());
			connection.Open();
		}

		public SQLiteQuery Query(string sql)
		{
			return new SQLiteQuery(connection, sql);
		}

		public void Close()
		{
			if (connection != null)
			{
				connection.Dispose();
				connection = null;
			}
		}
	}
}
