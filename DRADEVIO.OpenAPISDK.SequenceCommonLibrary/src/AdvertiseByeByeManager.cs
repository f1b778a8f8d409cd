/*
 * Listens on the SSDP multicast group and turns NOTIFY messages for the device search target into
 * EventAdvertise or EventByeBye, reporting only the sender's IP address. StartReceiveEventControl
 * opens the socket and starts a background receive loop, and events are raised on that thread.
 * StopReceiveEventControl closes the socket, and the exception this raises in the blocked Receive
 * call ends the loop.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	public delegate void AdvertiseEventHandler(object sender, AdvertiseEventArgs e);
	public delegate void ByeByeEventHandler(object sender, ByeByeEventArgs e);

	public class AdvertiseEventArgs : EventArgs
	{
		public DeviceNetDescription SearchDeviceInfo { get; set; }
	}

	public class ByeByeEventArgs : EventArgs
	{
		public DeviceNetDescription SearchDeviceInfo { get; set; }
	}

	/// <summary>
	/// 機器のSSDP通知（ssdp:alive / ssdp:byebye）を受信するクラス
	/// </summary>
	public class AdvertiseByeByeManager
	{
		public event AdvertiseEventHandler EventAdvertise;
		public event ByeByeEventHandler EventByeBye;

		private UdpClient m_Udp;

		public void StartReceiveEventControl()
		{
			// A second start while already listening is ignored.
			if (m_Udp != null)
			{
				return;
			}
			UdpClient udp = new UdpClient();
			// ReuseAddress is set before Bind so the SSDP port can be shared with other listeners
			// on the host.
			udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
			udp.Client.Bind(new IPEndPoint(IPAddress.Any, SearchDeviceManager.SSDP_PORT));
			udp.JoinMulticastGroup(IPAddress.Parse(SearchDeviceManager.SSDP_ADDRESS));
			m_Udp = udp;
			Thread thread = new Thread(() => Receive(udp));
			thread.IsBackground = true;
			thread.Start();
		}

		public void StopReceiveEventControl()
		{
			// The field is cleared before closing so a restart can follow at once; the old thread
			// keeps its own reference and exits on its own.
			UdpClient udp = m_Udp;
			m_Udp = null;
			if (udp != null)
			{
				udp.Close();
			}
		}

		private void Receive(UdpClient udp)
		{
			try
			{
				while (true)
				{
					IPEndPoint from = null;
					string message = Encoding.ASCII.GetString(udp.Receive(ref from));
					// Skips M-SEARCH requests, responses and notifications for other types; NT
					// must match exactly.
					if (!message.StartsWith("NOTIFY") || GetHeader(message, "NT") != SearchDeviceManager.SEARCH_TARGET)
					{
						continue;
					}
					DeviceNetDescription device = new DeviceNetDescription();
					device.IPAddress = from.Address.ToString();
					string nts = GetHeader(message, "NTS");
					if (nts == "ssdp:alive" && EventAdvertise != null)
					{
						AdvertiseEventArgs e = new AdvertiseEventArgs();
						e.SearchDeviceInfo = device;
						EventAdvertise(this, e);
					}
					else if (nts == "ssdp:byebye" && EventByeBye != null)
					{
						ByeByeEventArgs e = new ByeByeEventArgs();
						e.SearchDeviceInfo = device;
						EventByeBye(this, e);
					}
				}
			}
			catch (SocketException)
			{
			}
			catch (ObjectDisposedException)
			{
			}
		}

		/// <summary>
		/// Returns the trimmed text after the first colon of the first line whose name matches
		/// case-insensitively, or null; e.g. "NTS: ssdp:alive" with name "nts" yields ssdp:alive.
		/// </summary>
		private static string GetHeader(string message, string name)
		{
			foreach (string line in message.Split('\n'))
			{
				int index = line.IndexOf(':');
				if (index > 0 && string.Equals(line.Substring(0, index).Trim(), name, StringComparison.OrdinalIgnoreCase))
				{
					return line.Substring(index + 1).Trim();
				}
			}
			return null;
		}
	}
}
