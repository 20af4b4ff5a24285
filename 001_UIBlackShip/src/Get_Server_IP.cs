using System;
using System.Net;
using System.Net.Sockets;

/// <summary>
/// Turns the host of a server list entry into the address the game socket connects to: an address
/// is kept, a name is looked up (an IPv4 address first).
/// </summary>
[Serializable]
public class Get_Server_IP
{
	public static string get_ip_by_string(string _host)
	{
		IPAddress ip;
		if (IPAddress.TryParse(_host, out ip)) return ip.ToString();
		IPAddress[] list = Dns.GetHostAddresses(_host);
		foreach (IPAddress a in list)
		{
			if (a.AddressFamily == AddressFamily.InterNetwork) return a.ToString();
		}
		return list[0].ToString();
	}
}
