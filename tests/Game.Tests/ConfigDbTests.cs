// The config database against the code: each query text the code builds (queries.txt: the query, a tab, the
// columns its reader uses) runs on rr.db made from rr.sql, and the start-up loads all reach HxLaucher.DataReady.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Xunit;

public class ConfigDbTests
{
	[Fact]
	public void EveryQueryOfTheCodeRunsAndGivesTheColumnsItsReaderUses()
	{
		string dir = Path.Combine(Path.GetTempPath(), "configdb-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		File.Copy(Path.Combine(Play.Root, "Assets/StreamingAssets/rr.sql"), Path.Combine(dir, "rr.sql"));
		ConfigDb.Make(dir);
		var db = new DbAccess("Data Source=" + Path.Combine(dir, "rr.db"));
		var failed = new List<string>();
		foreach (string line in File.ReadAllLines(Path.Combine(Play.Root, "tests/Game.Tests/queries.txt")))
		{
			string[] q = line.Split('\t');
			try
			{
				using SqliteDataReader r = db.ExecuteQuery(q[0]);
				var names = Enumerable.Range(0, r.VisibleFieldCount).Select(r.GetName).ToList();
				failed.AddRange(q[1].Split(',').Where(c => !names.Contains(c)).Select(c => q[0] + ": no column " + c));
			}
			catch (SqliteException e) { failed.Add(q[0] + ": " + e.Message); }
		}
		db.CloseSqlConnection();
		Directory.Delete(dir, true);
		Assert.Empty(failed);
	}

	[Fact]
	public void TheStartUpLoadsAllReachDataReadySoTheRoleIsAskedFor()
	{
		using var play = new Play();
		play.LogIn();
		Assert.Equal(8, HxLaucher.instance().loadOk);
	}
}
