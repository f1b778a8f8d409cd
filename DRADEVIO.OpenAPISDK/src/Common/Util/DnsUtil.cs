using System;
using System.Net;
using System.Net.Sockets;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.Common.Util
{
	/// <summary>
	/// Looks up this host's own IP address.
	/// </summary>
	public class DnsUtil
	{
		/// <summary>
		/// The first IPv4 address of this host, or 127.0.0.1 when it has none.
		/// </summary>
		public static string GetHostIPAddress()
		{
			try
			{
				foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
				{
					if (address.AddressFamily == AddressFamily.InterNetwork)
					{
						return address.ToString();
					}
				}
			}
			catch (Exception)
			{
			}
			return IPAddress.Loopback.ToString();
		}

		/// <summary>
		/// The local address used to reach remoteAddress; with none given, the host's address.
		/// </summary>
		public static string GetOwnIPAddress(string remoteAddress, LoggingAbstract log)
		{
			if (remoteAddress != null)
			{
				try
				{
					using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
					{
						socket.Connect(remoteAddress, 9);
						return ((IPEndPoint)socket.LocalEndPoint).Address.ToString();
					}
				}
				catch (Exception ex)
				{
					if (log != null)
					{
						log.Debug(remoteAddress, "DnsUtil.GetOwnIPAddress", ex);
					}
				}
			}
			return GetHostIPAddress();
		}
	}
}
