// Replacement of the SQLite kit plug-in's query cursor, over Microsoft.Data.Sqlite. It stands in the global
// namespace: most of the game's readers name it without importing SQLite.
using System;
using Microsoft.Data.Sqlite;

/// <summary>
/// A statement and its rows: Bind the numbered parameters ?1, ?2 ... in order, then Step to each row and read its
/// columns by name.
/// </summary>
public class SQLiteQuery
{
	private SqliteCommand command;
	private SqliteDataReader reader;

	public SQLiteQuery(SqliteConnection connection, string sql)
	{
		command = connection.CreateCommand();
		command.CommandText = sql;
	}

	/// <summary>Binds the next numbered parameter (?1, then ?2 ...) to a value (null binds NULL).</summary>
	public void Bind(object value)
	{
		command.Parameters.Add(new SqliteParameter("?" + (command.Parameters.Count + 1), value ?? DBNull.Value));
	}

	/// <summary>Moves to the next row; false when there is none.</summary>
	public bool Step()
	{
		if (reader == null)
		{
			reader = command.ExecuteReader();
		}
		return reader.Read();
	}

	public int GetInteger(string column)
	{
		int i = reader.GetOrdinal(column);
		return reader.IsDBNull(i) ? 0 : Convert.ToInt32(reader.GetValue(i));
	}

	public double GetDouble(string column)
	{
		int i = reader.GetOrdinal(column);
		return reader.IsDBNull(i) ? 0 : Convert.ToDouble(reader.GetValue(i));
	}

	public string GetString(string column)
	{
		int i = reader.GetOrdinal(column);
		return reader.IsDBNull(i) ? null : Convert.ToString(reader.GetValue(i));
	}

	public void Release()
	{
		if (reader != null)
		{
			reader.Dispose();
			reader = null;
		}
		command.Dispose();
	}
}
