using Microsoft.Data.Sqlite;

/// <summary>
/// Holds the open connection to the config database and runs the query texts it is given.
/// </summary>
public class DbAccess
{
	private SqliteConnection dbConnection;

	public DbAccess(string connectionString)
	{
		dbConnection = new SqliteConnection(connectionString);
		dbConnection.Open();
		// The queries quote string values with double quotes, which this SQLite build takes only
		// when asked.
		SQLitePCL.raw.sqlite3_db_config(dbConnection.Handle, SQLitePCL.raw.SQLITE_DBCONFIG_DQS_DML, 1, out _);
	}

	public SqliteDataReader ExecuteQuery(string sqlQuery)
	{
		SqliteCommand dbCommand = dbConnection.CreateCommand();
		dbCommand.CommandText = sqlQuery;
		return dbCommand.ExecuteReader();
	}

	public void CloseSqlConnection()
	{
		dbConnection.Close();
	}
}
