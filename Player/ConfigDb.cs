// Makes the config database rr.db from its text form rr.sql (rr.db is never committed).
using System.IO;
using Microsoft.Data.Sqlite;

public static class ConfigDb
{
	public static void Make(string folder)
	{
		string sql = Path.Combine(folder, "rr.sql"), db = Path.Combine(folder, "rr.db");
		if (File.Exists(db) && File.GetLastWriteTimeUtc(db) >= File.GetLastWriteTimeUtc(sql)) return;
		string tmp = db + ".tmp";
		File.Delete(tmp);
		using (var c = new SqliteConnection("Data Source=" + tmp + ";Pooling=False"))
		{
			c.Open();
			var cmd = c.CreateCommand();
			cmd.CommandText = File.ReadAllText(sql);
			cmd.ExecuteNonQuery();
		}
		File.Move(tmp, db, true);
	}
}
