// Stand-in for the game server, run as a program: `dotnet run --project stubs/Server [--http-port N]
// [--socket-port N] [--replies DIR]`. Ports default to Player/settings.json (httpPort, socketPort),
// else 8401/8402; every line typed on stdin is pushed as it is to the connected socket client(s).
using System;
using System.IO;
using System.Text.Json;
using System.Threading;

static class Program
{
	static int Main(string[] args)
	{
		int httpPort = 8401, socketPort = 8402;
		string replies = null;
		string project = AppContext.BaseDirectory;
		while (project != null && !File.Exists(Path.Combine(project, "Server.csproj"))) project = Path.GetDirectoryName(project.TrimEnd('/', '\\'));
		string settings = First("Player/settings.json", project == null ? null : Path.Combine(project, "../../Player/settings.json"));
		if (settings != null)
			using (var d = JsonDocument.Parse(File.ReadAllText(settings)))
			{
				if (d.RootElement.TryGetProperty("httpPort", out var h)) httpPort = h.GetInt32();
				if (d.RootElement.TryGetProperty("socketPort", out var s)) socketPort = s.GetInt32();
			}
		for (int i = 0; i + 1 < args.Length; i++)
		{
			if (args[i] == "--http-port") httpPort = int.Parse(args[++i]);
			else if (args[i] == "--socket-port") socketPort = int.Parse(args[++i]);
			else if (args[i] == "--replies") replies = args[++i];
		}
		replies ??= First("stubs/Server/replies", project == null ? null : Path.Combine(project, "replies")) ?? "replies";
		var server = new GameServer(httpPort, socketPort, Path.GetFullPath(replies));
		server.Start();
		Console.WriteLine("server http 127.0.0.1:" + server.HttpPort + " socket 127.0.0.1:" + server.SocketPort + " replies " + server.RepliesDir);
		string line;
		while ((line = Console.ReadLine()) != null) server.Push(line);
		Thread.Sleep(Timeout.Infinite);
		return 0;
	}

	static string First(params string[] paths)
	{
		foreach (var p in paths) if (p != null && (File.Exists(p) || Directory.Exists(p))) return p;
		return null;
	}
}
