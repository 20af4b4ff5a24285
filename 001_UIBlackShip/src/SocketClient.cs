using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;

/// <summary>
/// The game socket, on the GameObject of ModulesSocketIn: one TCP connection to
/// SHUserInfo.SERVER_LINK:SERVER_PORT, one UTF-8 line a message. A background thread reads lines;
/// Update posts them on the main thread as "onSocketIn". A connection made posts "onSocketConnect";
/// one that fails or drops (not closed here) posts "reconnect_server_show_tip".
/// </summary>
[Serializable]
public class SocketClient : MonoBehaviour
{
	private TcpClient client;
	private readonly Queue<KeyValuePair<string, string>> events = new Queue<KeyValuePair<string, string>>();

	public virtual void onSocketConnectServer()
	{
		OnSocketDisConnectServer();
		TcpClient c = new TcpClient();
		lock (events) client = c;
		c.BeginConnect(SHUserInfo.SERVER_LINK, SHUserInfo.SERVER_PORT, on_connect, c);
	}

	private void on_connect(IAsyncResult _result)
	{
		TcpClient c = (TcpClient)_result.AsyncState;
		try
		{
			c.EndConnect(_result);
		}
		catch (Exception)
		{
			post(c, "reconnect_server_show_tip", null);
			return;
		}
		post(c, "onSocketConnect", null);
		Thread reader = new Thread(read_lines);
		reader.IsBackground = true;
		reader.Start(c);
	}

	private void read_lines(object _client)
	{
		TcpClient c = (TcpClient)_client;
		try
		{
			StreamReader r = new StreamReader(c.GetStream(), new UTF8Encoding(false));
			string line;
			while ((line = r.ReadLine()) != null) post(c, "onSocketIn", line);
		}
		catch (Exception)
		{
		}
		post(c, "reconnect_server_show_tip", null);
	}

	// Only the live connection's events are kept: a closed one's are dropped.
	private void post(TcpClient _client, string _name, string _data)
	{
		lock (events)
		{
			if (_client == client) events.Enqueue(new KeyValuePair<string, string>(_name, _data));
		}
	}

	public virtual void send(string _v)
	{
		TcpClient c = client;
		if (c == null || !c.Connected) return;
		byte[] bytes = Encoding.UTF8.GetBytes(_v + "\n");
		try
		{
			c.GetStream().Write(bytes, 0, bytes.Length);
		}
		catch (Exception)
		{
			// The reader sees the drop and reports it.
		}
	}

	public virtual void Update()
	{
		while (true)
		{
			KeyValuePair<string, string> e;
			lock (events)
			{
				if (events.Count == 0) return;
				e = events.Dequeue();
			}
			NotificationCenter.DefaultCenter().PostNotification(this, e.Key, e.Value);
		}
	}

	public virtual void OnSocketDisConnectServer()
	{
		TcpClient c;
		lock (events)
		{
			c = client;
			client = null;
			events.Clear();
		}
		if (c != null) c.Close();
	}

	public virtual void OnDestroy()
	{
		OnSocketDisConnectServer();
	}

	public virtual void OnApplicationQuit()
	{
		OnSocketDisConnectServer();
	}
}
