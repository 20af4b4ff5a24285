// Runs the game in the test process as the Player joins it: the server stand-in on free ports with a
// copy of the shipped replies (a test may change them), the Player's scenes and settings, and frames
// run as fast as the replies come.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class Play : IDisposable
{
	public static readonly string Root = FindRoot();
	public readonly string Replies, Persistent;
	public readonly GameServer Server;
	public Commands Commands;

	public Play(Action<Play> before = null)
	{
		string dir = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
		Replies = Path.Combine(dir, "replies");
		Persistent = Path.Combine(dir, "persistent");
		Directory.CreateDirectory(Persistent);
		Server = new GameServer(0, 0, Replies);
		Server.Start();
		foreach (string f in Directory.GetFiles(Path.Combine(Root, "stubs/Server/replies"), "*.json", SearchOption.AllDirectories))
			Reply(Path.GetRelativePath(Path.Combine(Root, "stubs/Server/replies"), f)[..^5], File.ReadAllText(f));

		Restart(before);
	}

	/// <summary>Starts the program anew (its statics as a new process has them) against the same server.</summary>
	public void Restart(Action<Play> before = null)
	{
		Host.Reset();
		foreach (var (field, value) in Initial) field.SetValue(null, value is System.Array a ? a.Clone() : value);
		Settings settings = Settings.Load(Path.Combine(Root, "Player/settings.json"));
		foreach (string host in settings.hosts.Keys.ToList()) settings.hosts[host] = "127.0.0.1:" + Server.HttpPort;
		settings.dataPath = Path.Combine(Root, "Assets");
		settings.persistentDataPath = Persistent;
		settings.Apply();
		before?.Invoke(this);
		Commands = new Commands(TextWriter.Null, () => { Host.Step(); Thread.Sleep(1); });
		Scenes.Start();
	}

	/// <summary>From the start through server select and log-in to the main screen (the loading screen gone), making the role when asked.</summary>
	public void LogIn()
	{
		Assert.True(Until(() => Line("MainLogin/ServerBtn") != null));
		Commands.Click("ServerSelect/MainLogin/ServerBtn");
		Assert.True(Until(() => Shows("label=\"1\"")));
		Commands.Click("ServerSelect/MainLogin/EnterGame");
		Assert.True(Until(() => Line("CreateRole/EnterGameBtn") != null || TopBar("NameLevleText").Length > 0));
		if (Line("CreateRole/EnterGameBtn") != null)
		{
			Commands.Type("CreateRole/RoleName", "Hero");
			Commands.Click("CreateRole/RoleBtns1");
			Commands.Click("CreateRole/EnterGameBtn");
		}
		Assert.True(Until(() => TopBar("NameLevleText").Length > 0 && Line("GameStart/ProgressText") == null));
	}

	/// <summary>The shipped reply file for a Code.</summary>
	public static string Shipped(string code) => File.ReadAllText(Path.Combine(Root, "stubs/Server/replies", code + ".json"));

	/// <summary>The label at a path ending so shows this text.</summary>
	public bool Label(string path, string text) => Shows(path + "  label=\"" + text + "\"");

	/// <summary>No request waits for its reply (the game keeps one in flight).</summary>
	public static bool Idle() => HxMessageManager.instance().isCanRequestQueue;

	/// <summary>Clicks a button once it is on screen, started (a frame later) and the replies are in.</summary>
	public void Click(string button)
	{
		Assert.True(Until(() => Line(button) != null && Idle()), button);
		Commands.Wait(0.1f);
		Commands.Click(button);
	}

	/// <summary>Clicks a button and waits for what it brings on screen.</summary>
	public void Open(string button, string shows)
	{
		Click(button);
		Assert.True(Until(() => Shows(shows) && Idle()), shows);
	}

	/// <summary>A push of the server: recal_form_server with the URL-escaped JSON.</summary>
	public void Push(string json) => Server.Push("recal_form_server|" + Uri.EscapeDataString(json));

	/// <summary>A label's text on the main screen's top bar.</summary>
	public string TopBar(string name)
	{
		string line = Line("V_MainSceneTopInfo(Clone)/" + name);
		return line == null ? "" : line.Substring(line.IndexOf("label=\"") + 7).TrimEnd('"');
	}

	// set first: the type initializers the snapshot runs read the text table (HxConstant, HxTattoo)
	static readonly string DataPath = Host.DataPath = Path.Combine(Root, "Assets");

	/// <summary>The game's static fields as a new process has them (arrays copied: the code fills them in).</summary>
	static readonly List<(FieldInfo, object)> Initial = typeof(GameStart).Assembly.GetTypes()
		.Where(t => !t.ContainsGenericParameters)
		.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
		.Where(f => !f.IsLiteral && !f.IsInitOnly)
		.Select(f => (f, f.GetValue(null) is System.Array a ? a.Clone() : f.GetValue(null))).ToList();

	/// <summary>Writes the reply the server gives for a Code (a name such as "3_1" or "after-1002_1/1002_3").</summary>
	public void Reply(string name, string json)
	{
		string file = Path.Combine(Replies, name + ".json");
		Directory.CreateDirectory(Path.GetDirectoryName(file));
		File.WriteAllText(file, json.Replace("127.0.0.1:8402", "127.0.0.1:" + Server.SocketPort));
	}

	/// <summary>Runs frames until the condition holds (true) or the game time is up (false).</summary>
	public bool Until(Func<bool> done, float seconds = 60)
	{
		for (int n = (int)(seconds / Host.FrameTime); n > 0; n--)
		{
			if (done()) return true;
			Commands.Frame();
		}
		return done();
	}

	public List<string> Screen() => Commands.Screen();

	/// <summary>The screen line whose path ends with the given path, or null.</summary>
	public string Line(string path) => Screen().FirstOrDefault(l => l.Split("  ")[0].EndsWith(path));

	public bool Shows(string text) => Screen().Any(l => l.Contains(text));

	public void Dispose()
	{
		Host.Reset();
		Server.Stop();
	}

	/// <summary>The repository: above this source file, else above the test's folder or the current one.</summary>
	static string FindRoot([System.Runtime.CompilerServices.CallerFilePath] string source = "")
	{
		foreach (string start in new[] { Path.GetDirectoryName(source), AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
			for (string d = start; !string.IsNullOrEmpty(d); d = Path.GetDirectoryName(d))
				if (File.Exists(Path.Combine(d, "Game.sln"))) return d;
		throw new DirectoryNotFoundException("Game.sln");
	}
}
