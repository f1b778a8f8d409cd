/*
 * Runs one device search at a time on a background thread, either by SSDP M-SEARCH or by SNMP
 * broadcast or address-range probing, and raises EventSearchDevice on that thread for each device
 * found. A finally block ends every search, including one that is cancelled or throws, with a
 * single event whose EndFlg is true. SearchCancel sets a flag that the UPnP and ping loops poll,
 * and it also stops a running SNMP broadcast.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.SearchDeviceSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	public delegate void SearchDeviceEventHandler(object sender, SearchDeviceEventArgs e);

	/// <summary>
	/// 探索結果の通知。EndFlgがtrueの通知で探索終了を表します。
	/// </summary>
	public class SearchDeviceEventArgs : EventArgs
	{
		public bool EndFlg { get; set; }
		public DeviceNetDescription SearchDeviceInfo { get; set; }
	}

	/// <summary>
	/// UPnP(SSDP)またはSNMPで機器を探索するクラス。探索は別スレッドで行います。
	/// </summary>
	public class SearchDeviceManager
	{
		internal const string SEARCH_TARGET = "urn:dradevio-jp:device:mainstay:1";
		internal const string SSDP_ADDRESS = "239.255.255.250";
		internal const int SSDP_PORT = 1900;

		/// <summary>
		/// UPnP探索（IPv4）のM-SEARCH送信先。既定はSSDPのマルチキャストアドレスとポート
		/// </summary>
		public static string SearchAddress = SSDP_ADDRESS;
		public static int SearchPort = SSDP_PORT;

		public event SearchDeviceEventHandler EventSearchDevice;

		private Thread m_Thread;
		private Snmp m_Snmp;
		/// <summary>
		/// Volatile so the search thread sees a cancel set from another thread.
		/// </summary>
		private volatile bool m_Cancel;

		public void SearchDevice(SearchDeviceSetting setting)
		{
			if (IsSearchRunning())
			{
				throw new InvalidOperationException("Search is running.");
			}
			// Reset before the thread starts, so a cancel left over from the previous search does
			// not stop this one.
			m_Cancel = false;
			m_Thread = new Thread(() => Search(setting));
			m_Thread.IsBackground = true;
			m_Thread.Start();
		}

		public bool IsSearchRunning()
		{
			return m_Thread != null && m_Thread.IsAlive;
		}

		public void SearchCancel()
		{
			m_Cancel = true;
			if (m_Snmp != null)
			{
				m_Snmp.BroadcastCancel();
			}
		}

		private void Search(SearchDeviceSetting setting)
		{
			try
			{
				if (setting.Protocol == 1)
				{
					SearchUpnp(setting.UpnpSetting);
				}
				else
				{
					SearchSnmp(setting.SnmpSetting);
				}
			}
			finally
			{
				// Cleared before the end event so a cancel after completion touches no Snmp
				// object.
				m_Snmp = null;
				Notify(true, null);
			}
		}

		private void Notify(bool end, DeviceNetDescription device)
		{
			SearchDeviceEventHandler handler = EventSearchDevice;
			if (handler != null)
			{
				SearchDeviceEventArgs e = new SearchDeviceEventArgs();
				e.EndFlg = end;
				e.SearchDeviceInfo = device;
				handler(this, e);
			}
		}

		private void SearchUpnp(UpnpSetting setting)
		{
			string target = setting.IsSearchTargetDefault ? SEARCH_TARGET : "ssdp:all";
			IPAddress group = IPAddress.Parse(setting.IsIPv6 ? (setting.IsSiteLocal ? "FF05::C" : "FF02::C") : SearchAddress);
			// For IPv4 the HOST header always names the standard group, even if SearchAddress is
			// changed, while the packet goes to SearchAddress:SearchPort.
			string host = setting.IsIPv6 ? "[" + group + "]" : SSDP_ADDRESS;
			byte[] request = Encoding.ASCII.GetBytes("M-SEARCH * HTTP/1.1\r\nHOST: " + host + ":" + SSDP_PORT + "\r\nMAN: \"ssdp:discover\"\r\nMX: 3\r\nST: " + target + "\r\n\r\n");
			List<string> found = new List<string>();
			// Port 0 lets the system choose a local port, and the unicast replies come back to it.
			using (UdpClient udp = new UdpClient(0, group.AddressFamily))
			{
				udp.Send(request, request.Length, new IPEndPoint(group, setting.IsIPv6 ? SSDP_PORT : SearchPort));
				DateTime end = DateTime.Now.AddMilliseconds(setting.Timeout);
				while (!m_Cancel && DateTime.Now < end)
				{
					// Each wait lasts between 1 and 500 ms, so a cancel is noticed within about
					// half a second; e.g. 1,200 ms left gives 500, and 300 left gives 300.
					udp.Client.ReceiveTimeout = (int)Math.Max(1, Math.Min(500, (end - DateTime.Now).TotalMilliseconds));
					IPEndPoint from = null;
					try
					{
						udp.Receive(ref from);
					}
					catch (SocketException)
					{
						// A receive timeout raises SocketException; the loop then rechecks the
						// deadline and the cancel flag.
						continue;
					}
					string ip = from.Address.ToString();
					// Each IP is reported only once per search, however many replies it sends.
					if (!found.Contains(ip))
					{
						found.Add(ip);
						DeviceNetDescription device = new DeviceNetDescription();
						device.IPAddress = ip;
						Notify(false, device);
					}
				}
			}
		}

		private void SearchSnmp(SnmpSetting setting)
		{
			bool v3 = setting.Verison3Setting != null;
			string community = v3 ? null : setting.Verison1Setting.Community;
			if (setting.SearchType == 1)
			{
				string[] list = setting.BroadcastSetting.BroadcastList;
				m_Snmp = new Snmp(setting.Port, setting.RetryCount, setting.BroadcastSetting.BroadCastTime, Math.Max(1, list.Length), setting.SessionTime);
				if (v3)
				{
					m_Snmp.Broadcast(list, setting.Verison3Setting.UserName, setting.Verison3Setting.ContextName, false);
				}
				else
				{
					m_Snmp.Broadcast(list, community, false);
				}
				// Devices are reported only after the broadcast finishes, polled every 100 ms, so
				// they all arrive at the end; a null list counts as empty.
				while (m_Snmp.IsBroadcastRunning())
				{
					Thread.Sleep(100);
				}
				foreach (DeviceNetDescription device in m_Snmp.GetDeviceList ?? new DeviceNetDescription[0])
				{
					Notify(false, device);
				}
				return;
			}
			m_Snmp = new Snmp(setting.Port, setting.RetryCount, 0, 1, setting.SessionTime);
			uint last = ToUInt(setting.PingSetting.EndIPAddress);
			for (uint address = ToUInt(setting.PingSetting.StartIPAddress); address <= last && !m_Cancel; address++)
			{
				byte[] bytes = BitConverter.GetBytes(address);
				// BitConverter gives little-endian bytes on little-endian hosts; reversing them
				// restores network order for IPAddress.
				Array.Reverse(bytes);
				string ip = new IPAddress(bytes).ToString();
				DeviceNetDescription device = v3 ? m_Snmp.PingExistDevice(ip, setting.Verison3Setting.UserName, setting.Verison3Setting.ContextName) : m_Snmp.PingExistDevice(ip, community);
				if (device != null)
				{
					Notify(false, device);
				}
				if (address == uint.MaxValue)
				{
					break;
				}
			}
		}

		private static uint ToUInt(string ip)
		{
			byte[] bytes = IPAddress.Parse(ip).GetAddressBytes();
			Array.Reverse(bytes);
			return BitConverter.ToUInt32(bytes, 0);
		}
	}
}
