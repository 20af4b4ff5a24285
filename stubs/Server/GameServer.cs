// Stand-in for the game server. On 127.0.0.1 it answers the client's HTTP links (MAIN_SERVER_LINK
// requests and other paths) and its game socket (one UTF-8 line a message) with the JSON files in a
// replies folder, read anew on every request. It keeps no game rules.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;

public class GameServer
{
	static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);
	readonly TcpListener http, socket;
	readonly List<Client> clients = new List<Client>();

	/// <summary>Port 0 picks a free port; HttpPort/SocketPort give the bound ports after Start.</summary>
	public GameServer(int httpPort, int socketPort, string repliesDir)
	{
		RepliesDir = repliesDir;
		http = new TcpListener(IPAddress.Loopback, httpPort);
		socket = new TcpListener(IPAddress.Loopback, socketPort);
	}

	public string RepliesDir { get; }
	public int HttpPort => ((IPEndPoint)http.LocalEndpoint).Port;
	public int SocketPort => ((IPEndPoint)socket.LocalEndpoint).Port;
	public int ClientCount { get { lock (clients) return clients.Count; } }

	public void Start()
	{
		http.Start();
		socket.Start();
		Accept(http, ServeHttp);
		Accept(socket, ServeSocket);
	}

	public void Stop()
	{
		http.Stop();
		socket.Stop();
		lock (clients) foreach (var c in clients) c.Tcp.Close();
	}

	/// <summary>Sends a line as it is to every connected socket client.</summary>
	public void Push(string line)
	{
		Client[] all;
		lock (clients) all = clients.ToArray();
		foreach (var c in all) c.Send(line);
		Log("push " + (line.Length > 40 ? line.Substring(0, 40) + "..." : line));
	}

	static void Accept(TcpListener listener, Action<TcpClient> serve)
	{
		new Thread(() =>
		{
			while (true)
			{
				TcpClient c;
				try { c = listener.AcceptTcpClient(); }
				catch (Exception) { return; }
				new Thread(() => serve(c)) { IsBackground = true }.Start();
			}
		}) { IsBackground = true }.Start();
	}

	void ServeHttp(TcpClient tcp)
	{
		using (tcp)
		{
			try
			{
				var s = tcp.GetStream();
				var head = new StringBuilder();
				int b;
				while ((head.Length < 4 || head[head.Length - 1] != '\n' || head.ToString(head.Length - 4, 4) != "\r\n\r\n") && (b = s.ReadByte()) >= 0) head.Append((char)b);
				string[] lines = head.ToString().Split("\r\n");
				string[] req = lines[0].Split(' ');
				if (req.Length < 2) return;
				int length = 0;
				foreach (var h in lines)
					if (h.StartsWith("content-length:", StringComparison.OrdinalIgnoreCase)) length = int.Parse(h.Substring(15).Trim());
				for (int i = 0; i < length && s.ReadByte() >= 0; i++) { }
				string name = Name(req[1]);
				string reply = Reply(name, out bool found);
				Log("http " + name + (found ? "" : " (default)"));
				byte[] body = Utf8.GetBytes(reply);
				byte[] top = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
				s.Write(top, 0, top.Length);
				if (req[0] != "HEAD") s.Write(body, 0, body.Length);
			}
			catch (IOException) { }
		}
	}

	void ServeSocket(TcpClient tcp)
	{
		var c = new Client(tcp);
		lock (clients) clients.Add(c);
		try
		{
			var r = new StreamReader(tcp.GetStream(), Utf8);
			string line;
			while ((line = r.ReadLine()) != null)
			{
				if (line.Length == 0) continue;
				string rest = line.Substring(1);
				if (line[0] == 'C') Log("sock hello " + rest);
				else if (line[0] == 'T') c.Send("TimeCurrent|" + rest + "*" + DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
				else if (line[0] == 'P')
				{
					string name = Name(rest);
					string reply = Reply(name, out bool found).Replace("\r", "").Replace("\n", "");
					Log("sock " + name + (found ? "" : " (default)"));
					c.Send("php_return|" + reply);
				}
				else Log("sock ? " + (line.Length > 40 ? line.Substring(0, 40) : line));
			}
		}
		catch (IOException) { }
		catch (ObjectDisposedException) { }
		finally
		{
			lock (clients) clients.Remove(c);
			tcp.Close();
		}
	}

	/// <summary>The Code of the JSON the link carries (after "v=", URL-escaped), else the link's path
	/// without a leading "api", joined by '_' (e.g. "/api/work/iostgame/configure" -> "work_iostgame_configure").</summary>
	static string Name(string link)
	{
		string code = null;
		int q = link.IndexOf('?');
		if (q >= 0)
			foreach (var p in link.Substring(q + 1).Split('&'))
				if (code == null && p.StartsWith("v=")) code = JsonCode(WebUtility.UrlDecode(p.Substring(2)));
		if (code == null)
		{
			string d = WebUtility.UrlDecode(link);
			int b = d.IndexOf('{');
			if (b >= 0) code = JsonCode(d.Substring(b));
		}
		if (code == null)
		{
			string path = q < 0 ? link : link.Substring(0, q);
			int scheme = path.IndexOf("://");
			if (scheme >= 0) { int slash = path.IndexOf('/', scheme + 3); path = slash < 0 ? "/" : path.Substring(slash); }
			var segs = new List<string>(path.Split('/', StringSplitOptions.RemoveEmptyEntries));
			if (segs.Count > 0 && segs[0] == "api") segs.RemoveAt(0);
			code = segs.Count == 0 ? "index" : string.Join("_", segs);
		}
		return Regex.Replace(code, "[^A-Za-z0-9_.-]", "_").Replace("..", "_");
	}

	static string JsonCode(string json)
	{
		try
		{
			using (var d = JsonDocument.Parse(json))
				if (d.RootElement.ValueKind == JsonValueKind.Object && d.RootElement.TryGetProperty("Code", out var e)) return e.ToString();
		}
		catch (JsonException) { }
		var m = Regex.Match(json, "\"Code\"\\s*:\\s*\"([^\"]*)\"");
		return m.Success ? m.Groups[1].Value : null;
	}

	/// <summary>The reply file for a Code. Once a Code has been answered, the files in the folder
	/// "after-&lt;Code&gt;" take the place of the plain ones for the rest of the run (the latest answered
	/// first): so a reply can depend on what was asked before (e.g. the login after a role was made).</summary>
	string Reply(string name, out bool found)
	{
		string file = Path.Combine(RepliesDir, name + ".json");
		lock (answered)
		{
			for (int i = answered.Count - 1; i >= 0; i--)
			{
				string after = Path.Combine(RepliesDir, "after-" + answered[i], name + ".json");
				if (File.Exists(after)) { file = after; break; }
			}
			answered.Remove(name);
			answered.Add(name);
		}
		found = File.Exists(file);
		return found ? File.ReadAllText(file, Utf8).TrimEnd() : "{\"Code\":\"" + name + "\",\"ServerData\":{\"code\":0,\"content\":{}}}";
	}

	readonly List<string> answered = new List<string>();

	static void Log(string s) => Console.Out.WriteLine(s);

	class Client
	{
		public readonly TcpClient Tcp;
		readonly Stream stream;
		public Client(TcpClient tcp) { Tcp = tcp; stream = tcp.GetStream(); }
		public void Send(string line)
		{
			byte[] data = Utf8.GetBytes(line + "\n");
			try { lock (this) stream.Write(data, 0, data.Length); }
			catch (Exception) { }
		}
	}
}
