/*
 * Runs a small HTTP server for requests that devices send to the application. Registering a
 * callback for a port starts a TcpListener on all addresses and a background thread that accepts
 * connections. Each connection is served on the thread pool, over TLS when IsSSL is set, one HTTP
 * request at a time. Dispatch parses the SOAP message and picks the callback by port, message name
 * and the sender's address, falling back to the address-less entry. It turns the callback's result
 * into a 200, 202 or 500 answer. m_Callbacks is also the lock for both dictionaries, shared by
 * registration, Dispose and dispatch.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DevRequest
{
	/// <summary>
	/// Listens on each port that has callbacks (HTTPS with the PKCS#12 certificate when IsSSL),
	/// reads the device's SOAP requests and hands each to the callback registered for its message
	/// name and device address (or for any device), then writes back the callback's answer.
	/// </summary>
	public class DevReqManager : IDisposable
	{
		/// <summary>
		/// Keyed by Key(port, message name, address); a null address marks the entry for any
		/// device.
		/// </summary>
		private Dictionary<string, Delegate> m_Callbacks = new Dictionary<string, Delegate>();
		private Dictionary<int, TcpListener> m_Listeners = new Dictionary<int, TcpListener>();
		private string m_CertificateFile;
		private bool m_IsSSL;
		/// <summary>
		/// 0 means no limit, as TcpClient treats a zero timeout as infinite.
		/// </summary>
		private int m_CallBackTimeout;
		private int m_KeepAliveTimeout;
		private LoggingAbstract m_Log;

		public LoggingAbstract Log
		{
			get { return m_Log; }
			set { m_Log = value; }
		}

		/// <summary>
		/// PKCS#12 file with the server certificate and key (no password)
		/// </summary>
		public string CertificateFile
		{
			get { return m_CertificateFile; }
			set { m_CertificateFile = value; }
		}

		public bool IsSSL
		{
			get { return m_IsSSL; }
			set { m_IsSSL = value; }
		}

		/// <summary>
		/// Read/write timeout [ms] of a request and its answer; 0 waits without limit.
		/// </summary>
		public void SetCallBackTimeout(int timeout)
		{
			m_CallBackTimeout = timeout;
		}

		/// <summary>
		/// How long [ms] a connection waits for the next request; 0 closes it after each answer.
		/// </summary>
		public void SetKeepAliveTimeout(int timeout)
		{
			m_KeepAliveTimeout = timeout;
		}

		public void AddDevReqCallback(string msgName, DevReqHandler handler, int port)
		{
			AddCallback(msgName, handler, null, port);
		}

		public void AddDevReqCallback(string msgName, DevReqHandler handler, DeviceNetDescription device, int port)
		{
			AddCallback(msgName, handler, device.IPAddress, port);
		}

		public void AddDevReqCallback(string msgName, DevRptHandler handler, int port)
		{
			AddCallback(msgName, handler, null, port);
		}

		public void AddDevReqCallback(string msgName, DevRptHandler handler, DeviceNetDescription device, int port)
		{
			AddCallback(msgName, handler, device.IPAddress, port);
		}

		public void DelDevReqCallback(string msgName, int port)
		{
			DelCallback(msgName, null, port);
		}

		public void DelDevReqCallback(string msgName, DeviceNetDescription device, int port)
		{
			DelCallback(msgName, device.IPAddress, port);
		}

		/// <summary>
		/// Stops listening on every port.
		/// </summary>
		public void Dispose()
		{
			// Stopping each listener makes its Listen thread leave AcceptTcpClient with an
			// exception; connections already passed to Serve are not tracked here and run on.
			lock (m_Callbacks)
			{
				m_Callbacks.Clear();
				foreach (TcpListener listener in m_Listeners.Values)
				{
					listener.Stop();
				}
				m_Listeners.Clear();
			}
		}

		private static string Key(int port, string msgName, string address)
		{
			// The newline separator keeps ports apart: port 80 gives the prefix "80" plus newline,
			// which a port 8080 key does not start with. A null address becomes an empty last
			// part, so the any-device key ends in a newline.
			return port + "\n" + msgName + "\n" + address;
		}

		/// <summary>
		/// The first callback on a port starts its listener.
		/// </summary>
		private void AddCallback(string msgName, Delegate handler, string address, int port)
		{
			lock (m_Callbacks)
			{
				// Registering the same port, name and address again replaces the earlier handler.
				m_Callbacks[Key(port, msgName, address)] = handler;
				if (!m_Listeners.ContainsKey(port))
				{
					TcpListener listener = new TcpListener(IPAddress.Any, port);
					listener.Start();
					m_Listeners.Add(port, listener);
					Thread thread = new Thread(delegate() { Listen(listener, port); });
					// Background threads do not keep the process alive once the foreground threads
					// end.
					thread.IsBackground = true;
					thread.Start();
				}
			}
		}

		/// <summary>
		/// Removing the last callback on a port stops its listener.
		/// </summary>
		private void DelCallback(string msgName, string address, int port)
		{
			lock (m_Callbacks)
			{
				m_Callbacks.Remove(Key(port, msgName, address));
				foreach (string key in m_Callbacks.Keys)
				{
					// Any remaining key for this port, for any message or address, keeps the
					// listener running.
					if (key.StartsWith(port + "\n"))
					{
						return;
					}
				}
				TcpListener listener;
				if (m_Listeners.TryGetValue(port, out listener))
				{
					listener.Stop();
					m_Listeners.Remove(port);
				}
			}
		}

		private void Listen(TcpListener listener, int port)
		{
			try
			{
				while (true)
				{
					TcpClient client = listener.AcceptTcpClient();
					// Each connection gets its own pool work item, so a slow callback does not
					// hold up accepting others.
					ThreadPool.QueueUserWorkItem(delegate { Serve(client, port); });
				}
			}
			catch (Exception ex)
			{
				// Stop() ends AcceptTcpClient with an exception.
				if (m_Log != null) m_Log.Debug("", "DevReqManager: listener on port " + port + " stopped", ex);
			}
		}

		/// <summary>
		/// Answers the requests of one connection until it closes or stays idle past the keep-alive time.
		/// </summary>
		private void Serve(TcpClient client, int port)
		{
			// The address is read before TLS setup so connection errors can be logged with it; it
			// is also the address used for callback lookup.
			string address = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
			try
			{
				using (client)
				{
					client.ReceiveTimeout = m_CallBackTimeout;
					client.SendTimeout = m_CallBackTimeout;
					Stream stream = client.GetStream();
					if (m_IsSSL)
					{
						SslStream ssl = new SslStream(stream, false);
						// The certificate file is loaded again for each connection; a missing or
						// unreadable file raises an exception that ends only this connection.
						ssl.AuthenticateAsServer(new X509Certificate2(m_CertificateFile));
						stream = ssl;
					}
					// The first request waits up to the callback timeout. After each answer the
					// receive timeout switches to the keep-alive time, and a read that times out
					// throws and closes the connection. With keep-alive 0 the loop stops after the
					// first answer.
					while (Answer(stream, port, address) && m_KeepAliveTimeout > 0)
					{
						client.ReceiveTimeout = m_KeepAliveTimeout;
					}
				}
			}
			catch (Exception ex)
			{
				// Timeouts, closed sockets and malformed requests all end here and are logged at
				// Debug level.
				if (m_Log != null) m_Log.Debug(address, "DevReqManager: connection closed", ex);
			}
		}

		/// <summary>
		/// Reads one HTTP request and writes its answer. Returns false when the connection is to close.
		/// </summary>
		private bool Answer(Stream stream, int port, string address)
		{
			string requestLine = ReadLine(stream);
			if (string.IsNullOrEmpty(requestLine))
			{
				// Null means the peer closed the connection; an empty request line also ends it.
				return false;
			}
			Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			for (string line = ReadLine(stream); !string.IsNullOrEmpty(line); line = ReadLine(stream))
			{
				int colon = line.IndexOf(':');
				if (colon > 0)
				{
					// Header names match case-insensitively; a repeated header keeps its last
					// value, and lines without a colon are ignored.
					headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
				}
			}
			string value;
			if (headers.TryGetValue("Expect", out value) && value.StartsWith("100"))
			{
				// The 100 Continue goes out before ReadBody, since a client sending Expect may
				// wait for it before sending the body.
				WriteText(stream, "HTTP/1.1 100 Continue\r\n\r\n");
			}
			byte[] body = ReadBody(stream, headers);
			// Example: a request line ending "HTTP/1.0" or a "Connection: close" header gives
			// close true, so the answer says Connection: close and Serve stops.
			bool close = requestLine.EndsWith("HTTP/1.0") || (headers.TryGetValue("Connection", out value) && value.Equals("close", StringComparison.OrdinalIgnoreCase));
			headers.TryGetValue("Content-Type", out value);

			string status;
			string contentType;
			byte[] reply = Dispatch(body, value, port, address, out status, out contentType);
			// The status line and headers are written as ASCII; Content-Length is the byte length
			// of the answer body.
			WriteText(stream, "HTTP/1.1 " + status + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + reply.Length
				+ "\r\nConnection: " + (close ? "close" : "keep-alive") + "\r\n\r\n");
			stream.Write(reply, 0, reply.Length);
			stream.Flush();
			return !close;
		}

		/// <summary>
		/// Finds the callback for the message (this device first, then any device) and builds the answer.
		/// </summary>
		private byte[] Dispatch(byte[] body, string requestType, int port, string address, out string status, out string contentType)
		{
			string msgName = null;
			try
			{
				byte[] attachment;
				XmlDocument envelope = new XmlDocument();
				envelope.PreserveWhitespace = true;
				// The XML loaded here comes from SoapMessage.Split, which also outputs the
				// attachment bytes later handed to the callback as a MemoryStream.
				envelope.LoadXml(SoapMessage.Split(body, requestType, out attachment));
				XmlElement message = SoapMessage.Body(envelope);
				msgName = message.LocalName;
				if (m_Log != null) m_Log.OpenAPIMessage(address, "receive", msgName, null, envelope.OuterXml, requestType);

				Delegate handler;
				lock (m_Callbacks)
				{
					if (!m_Callbacks.TryGetValue(Key(port, msgName, address), out handler))
					{
						m_Callbacks.TryGetValue(Key(port, msgName, null), out handler);
					}
				}
				if (handler == null)
				{
					status = "500 Internal Server Error";
					return SoapMessage.Join(SoapMessage.Envelope(null, SoapMessage.Fault("Client", "No callback for " + msgName)), null, null, out contentType);
				}

				// The callback gets its own document whose root is a copy of the message element,
				// not the full envelope.
				XmlDocument document = new XmlDocument();
				document.PreserveWhitespace = true;
				document.AppendChild(document.ImportNode(message, true));
				DeviceNetDescription device = new DeviceNetDescription();
				device.IPAddress = address;
				DevReqCallbackArg arg = new DevReqCallbackArg(null, device, msgName, document, ReadFunctionVersion(message),
					(attachment == null) ? null : new MemoryStream(attachment));

				// The handler's delegate type, not the message name, decides whether a 202 with an
				// empty body or a 200 with the callback's message is sent.
				if (handler is DevRptHandler)
				{
					((DevRptHandler)handler)(this, arg);
					status = "202 Accepted";
					contentType = "text/xml; charset=utf-8";
					return new byte[0];
				}
				DevResponse response = ((DevReqHandler)handler)(this, arg);
				string answer = SoapMessage.Envelope(null, response.OpenAPIMessageString);
				if (m_Log != null) m_Log.OpenAPIMessage(address, "send", msgName, null, answer, null);
				status = "200 OK";
				return SoapMessage.Join(answer, response.AttachStream, response.ContentID, out contentType);
			}
			catch (Exception ex)
			{
				if (m_Log != null) m_Log.Error(address, "DevReqManager: " + msgName, ex);
				// Any exception from parsing or from a callback becomes a Server fault carrying
				// the exception message, with status 500, so the connection can still carry later
				// requests.
				status = "500 Internal Server Error";
				return SoapMessage.Join(SoapMessage.Envelope(null, SoapMessage.Fault("Server", ex.Message)), null, null, out contentType);
			}
		}

		/// <summary>
		/// The FunctionVersion element of the message; zero values when it has none.
		/// </summary>
		private static FunctionVersion ReadFunctionVersion(XmlElement message)
		{
			FunctionVersion version = new FunctionVersion();
			// Each part is parsed on its own; a missing or unparsable part keeps its default, so
			// Major "abc" or "70000" leaves 0 and a missing Special leaves the empty string.
			XmlElement element = SoapMessage.Child(message, "FunctionVersion");
			if (element != null)
			{
				int number;
				short part;
				XmlElement child = SoapMessage.Child(element, "ApplicationType");
				if (child != null && int.TryParse(child.InnerText, out number)) version.ApplicationType = number;
				child = SoapMessage.Child(element, "Major");
				if (child != null && short.TryParse(child.InnerText, out part)) version.Major = part;
				child = SoapMessage.Child(element, "Minor");
				if (child != null && short.TryParse(child.InnerText, out part)) version.Minor = part;
				child = SoapMessage.Child(element, "Special");
				if (child != null) version.Special = child.InnerText;
			}
			return version;
		}

		private static byte[] ReadBody(Stream stream, Dictionary<string, string> headers)
		{
			string value;
			MemoryStream body = new MemoryStream();
			if (headers.TryGetValue("Transfer-Encoding", out value) && value.IndexOf("chunked", StringComparison.OrdinalIgnoreCase) >= 0)
			{
				// Chunk sizes are hexadecimal with any ;extension removed, so "1a;x=y" means 26
				// bytes; the CRLF after each chunk is read and dropped, and size 0 ends the loop.
				for (int size = ChunkSize(ReadLine(stream)); size > 0; size = ChunkSize(ReadLine(stream)))
				{
					Copy(stream, body, size);
					ReadLine(stream);
				}
				// Trailer lines after the last chunk are read and discarded up to the blank line.
				while (!string.IsNullOrEmpty(ReadLine(stream)))
				{
				}
			}
			else if (headers.TryGetValue("Content-Length", out value))
			{
				// Without either header the body is empty; a non-numeric Content-Length makes
				// long.Parse throw, which ends the connection in Serve.
				Copy(stream, body, long.Parse(value));
			}
			return body.ToArray();
		}

		private static int ChunkSize(string line)
		{
			// An invalid hex size, or a null line at the end of the stream, throws and ends the
			// connection in Serve.
			return Convert.ToInt32(line.Split(';')[0].Trim(), 16);
		}

		private static void Copy(Stream from, Stream to, long count)
		{
			byte[] buffer = new byte[8192];
			while (count > 0)
			{
				// Reads never ask for more than the remaining count, so bytes of the next request
				// on the same connection stay in the stream.
				int read = from.Read(buffer, 0, (int)Math.Min(buffer.Length, count));
				if (read <= 0)
				{
					// The stream ending before count bytes have arrived means a truncated body.
					throw new EndOfStreamException();
				}
				to.Write(buffer, 0, read);
				count -= read;
			}
		}

		/// <summary>
		/// One header line without its CRLF; null at the end of the stream.
		/// </summary>
		private static string ReadLine(Stream stream)
		{
			MemoryStream line = new MemoryStream();
			int b;
			// Reading one byte at a time means no body bytes are consumed while looking for the
			// end of a header line.
			while ((b = stream.ReadByte()) >= 0 && b != '\n')
			{
				// Every carriage return is dropped, not only the one before the newline.
				if (b != '\r') line.WriteByte((byte)b);
			}
			// A last line without a newline is still returned; the result is null only when the
			// stream ends before any byte.
			return (b < 0 && line.Length == 0) ? null : Encoding.UTF8.GetString(line.ToArray());
		}

		private static void WriteText(Stream stream, string text)
		{
			byte[] data = Encoding.ASCII.GetBytes(text);
			stream.Write(data, 0, data.Length);
		}
	}
}
