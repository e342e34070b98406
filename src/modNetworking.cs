/*
 * Returns the local host's first non-loopback address in DNS order, or null if none.
 */
using System.Net;
using System.Windows.Forms;

public static class modNetworking
{
	public static IPAddress LocalNonLoopbackIP()
	{
		string hostname = Dns.GetHostName();

		foreach (IPAddress IP in Dns.GetHostAddresses(hostname))
		{
			if (!IPAddress.IsLoopback(IP))
			{
				return IP;
			}
		}

		return null;
	}
}
