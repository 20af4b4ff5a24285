// The one home of the run's settings (server ports, the host map that points the code's host names
// at this machine, the account the SDK stand-in logs in with, the data folders).
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

public class Settings
{
	public int httpPort { get; set; } = 8401;
	public int socketPort { get; set; } = 8402;
	public Dictionary<string, string> hosts { get; set; } = new Dictionary<string, string>();
	public string account { get; set; } = "player1";
	public string dataPath { get; set; } = "Assets";
	public string persistentDataPath { get; set; } = "run/persistent";

	public static Settings Load(string path)
	{
		return JsonSerializer.Deserialize<Settings>(File.ReadAllText(path));
	}

	public void Apply()
	{
		Host.HostMap = new Dictionary<string, string>(hosts);
		Host.DataPath = Path.GetFullPath(dataPath);
		Host.PersistentDataPath = Path.GetFullPath(persistentDataPath);
		Directory.CreateDirectory(Host.PersistentDataPath);
		Host.Account = account;
		ConfigDb.Make(Path.Combine(Host.DataPath, "StreamingAssets"));
	}
}
