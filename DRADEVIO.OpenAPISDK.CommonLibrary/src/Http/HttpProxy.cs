using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Http
{
	/// <summary>
	/// HTTP proxy that opens a tunnel (CONNECT) to a device port, e.g. for raw print data.
	/// </summary>
	public class HttpProxy
	{
		private string m_Address;
		private int m_Port;
		private string m_UserName;
		private string m_Password;

		public HttpProxy(string address, int port, string userName, string password)
		{
			m_Address = address;
			m_Port = port;
			m_UserName = userName;
			m_Password = password;
		}

		/// <summary>
		/// Returns a socket connected through the proxy to host:port; throws WebException when the proxy refuses.
		/// </summary>
		public Socket Connect(string host, int port)
		{
			Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
			try
			{
				socket.Connect(m_Address, m_Port);
				string target = ((host.IndexOf(':') >= 0) ? "[" + host + "]" : host) + ":" + port;
				string request = "CONNECT " + target + " HTTP/1.1\r\nHost: " + target + "\r\n";
				if (!string.IsNullOrEmpty(m_UserName))
				{
					request += "Proxy-Authorization: Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(m_UserName + ":" + m_Password)) + "\r\n";
				}
				socket.Send(Encoding.ASCII.GetBytes(request + "\r\n"));

				// The reply header is read byte by byte, so no tunnelled data is consumed.
				StringBuilder reply = new StringBuilder();
				byte[] b = new byte[1];
				while (!reply.ToString().EndsWith("\r\n\r\n"))
				{
					if (socket.Receive(b) == 0)
					{
						throw new WebException("The proxy closed the connection.", WebExceptionStatus.ConnectFailure);
					}
					reply.Append((char)b[0]);
				}
				string status = reply.ToString().Split('\r')[0];
				string[] parts = status.Split(' ');
				if (parts.Length < 2 || parts[1] != "200")
				{
					throw new WebException("The proxy refused the connection: " + status, WebExceptionStatus.ConnectFailure);
				}
				return socket;
			}
			catch
			{
				socket.Close();
				throw;
			}
		}
	}
}
