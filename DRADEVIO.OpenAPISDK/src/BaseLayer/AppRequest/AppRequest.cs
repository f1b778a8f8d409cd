/*
 * Builds one HTTP POST per OpenAPI message. The caller's message is wrapped by
 * SoapMessage.Envelope with an optional header and sent with a SOAPAction header and optional
 * Basic authentication. The reply is separated from any MIME attachment, parsed, logged and
 * reduced to its SOAP Body. Both public request methods share Post, and only RequestWithHugeAttach
 * writes the attachment to disk. Connection values live in mutable properties read on each call,
 * so a change applies to the next request.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Xml;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.BaseLayer.AppRequest
{
	/// <summary>
	/// Posts an OpenAPI message to the device as a SOAP request (http(s)://DevIpAddr:DevPortNo/)
	/// and returns the message in the reply's Body.
	/// </summary>
	public class AppRequest
	{
		private string m_DevIpAddr;
		private int m_DevPortNo;
		private bool m_UseSSL;
		private string m_OpenAPIUserName;
		private string m_OpenAPIPassword;
		private LoggingAbstract m_Log;
		private int m_Timeout;
		private string m_ProxyIpAddr;
		private int m_ProxyPortNo;
		private ExVersion m_OpenAPIVersion;

		public AppRequest(string devIpAddr, int devPortNo, bool useSSL, string openAPIUserName, string openAPIPassword, LoggingAbstract log)
		{
			m_DevIpAddr = devIpAddr;
			m_DevPortNo = devPortNo;
			m_UseSSL = useSSL;
			m_OpenAPIUserName = openAPIUserName;
			m_OpenAPIPassword = openAPIPassword;
			m_Log = log;
		}

		public string DevIpAddr
		{
			get { return m_DevIpAddr; }
			set { m_DevIpAddr = value; }
		}

		public int DevPortNo
		{
			get { return m_DevPortNo; }
			set { m_DevPortNo = value; }
		}

		public bool UseSSL
		{
			get { return m_UseSSL; }
			set { m_UseSSL = value; }
		}

		public string OpenAPIUserName
		{
			get { return m_OpenAPIUserName; }
			set { m_OpenAPIUserName = value; }
		}

		public string OpenAPIPassword
		{
			get { return m_OpenAPIPassword; }
			set { m_OpenAPIPassword = value; }
		}

		public LoggingAbstract Log
		{
			get { return m_Log; }
			set { m_Log = value; }
		}

		/// <summary>
		/// Request timeout [ms]; 0 keeps the default.
		/// </summary>
		public int Timeout
		{
			get { return m_Timeout; }
			set { m_Timeout = value; }
		}

		public string ProxyIpAddr
		{
			get { return m_ProxyIpAddr; }
			set { m_ProxyIpAddr = value; }
		}

		public int ProxyPortNo
		{
			get { return m_ProxyPortNo; }
			set { m_ProxyPortNo = value; }
		}

		/// <summary>
		/// OpenAPI version sent in the SOAP Header; none when null.
		/// </summary>
		public ExVersion OpenAPIVersion
		{
			get { return m_OpenAPIVersion; }
			set { m_OpenAPIVersion = value; }
		}

		/// <summary>
		/// Sends the message and returns the reply's message (or SOAP Fault) text.
		/// </summary>
		/// <param name="timeout">request timeout [ms]; 0 uses Timeout</param>
		/// <param name="readWriteTimeout">read/write timeout [ms]; 0 uses Timeout</param>
		public string Request(string messageName, int timeout, int readWriteTimeout, string message, FunctionVersion functionVersion)
		{
			return Post(messageName, timeout, readWriteTimeout, message, functionVersion, null).OpenAPIMessageString;
		}

		/// <summary>
		/// As Request; the reply's attachment (second MIME part) is written to outputFile.
		/// </summary>
		public AppResponse RequestWithHugeAttach(string messageName, int timeout, int readWriteTimeout, string message, FunctionVersion functionVersion, string outputFile)
		{
			return Post(messageName, timeout, readWriteTimeout, message, functionVersion, outputFile);
		}

		private AppResponse Post(string messageName, int timeout, int readWriteTimeout, string message, FunctionVersion functionVersion, string outputFile)
		{
			// The path is always "/", so only the scheme, host and port vary.
			Uri uri = new UriBuilder(m_UseSSL ? "https" : "http", m_DevIpAddr, m_DevPortNo, "/").Uri;
			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(uri);
			request.Method = "POST";
			request.ContentType = "text/xml; charset=utf-8";
			// The message name is wrapped in double quotes, as SOAPAction values usually are.
			request.Headers.Add("SOAPAction", "\"" + messageName + "\"");
			// With Expect100Continue off, the body is sent at once instead of waiting for a 100
			// Continue reply.
			request.ServicePoint.Expect100Continue = false;
			// An empty ProxyIpAddr sets Proxy to null, which bypasses any system proxy.
			request.Proxy = string.IsNullOrEmpty(m_ProxyIpAddr) ? null : new WebProxy(m_ProxyIpAddr, m_ProxyPortNo);
			if (timeout > 0 || m_Timeout > 0)
			{
				// Example: timeout 0 with Timeout 30000 gives 30000; when both are 0, the
				// HttpWebRequest default is left untouched. The read/write timeout follows the
				// same rule.
				request.Timeout = (timeout > 0) ? timeout : m_Timeout;
			}
			if (readWriteTimeout > 0 || m_Timeout > 0)
			{
				request.ReadWriteTimeout = (readWriteTimeout > 0) ? readWriteTimeout : m_Timeout;
			}
			if (!string.IsNullOrEmpty(m_OpenAPIUserName))
			{
				// Setting the header directly sends the credentials with the first request, with
				// no 401 round trip; the name and password are joined by ":" and UTF-8 encoded
				// before Base64.
				request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(m_OpenAPIUserName + ":" + m_OpenAPIPassword));
			}
			if (m_UseSSL)
			{
				// The device's certificate is self-signed.
				request.ServerCertificateValidationCallback = delegate { return true; };
			}

			string envelope = SoapMessage.Envelope(Header(functionVersion), message);
			byte[] data = Encoding.UTF8.GetBytes(envelope);
			// Logging is skipped when no log is set, and the envelope is logged exactly as sent.
			if (m_Log != null) m_Log.OpenAPIMessage(m_DevIpAddr, "send", messageName, request.Headers, envelope, request.ContentType);
			using (Stream stream = request.GetRequestStream())
			{
				stream.Write(data, 0, data.Length);
			}

			HttpWebResponse response;
			try
			{
				response = (HttpWebResponse)request.GetResponse();
			}
			catch (WebException ex)
			{
				// A SOAP Fault comes with status 500.
				if (ex.Response == null)
				{
					// Without any response, for example on a timeout or a refused connection, the
					// exception reaches the caller.
					throw;
				}
				// Any HTTP error that carries a response is read like a normal reply, so the Fault
				// element comes back in the returned text.
				response = (HttpWebResponse)ex.Response;
			}
			using (response)
			{
				MemoryStream body = new MemoryStream();
				// The whole body is buffered first because Split works on the complete byte array
				// together with the content type.
				response.GetResponseStream().CopyTo(body);
				byte[] attachment;
				XmlDocument reply = new XmlDocument();
				reply.LoadXml(SoapMessage.Split(body.ToArray(), response.ContentType, out attachment));
				if (m_Log != null) m_Log.OpenAPIMessage(m_DevIpAddr, "receive", messageName, response.Headers, reply.OuterXml, response.ContentType);
				// The file is written only when both an output path and an attachment exist, and
				// an existing file is overwritten.
				if (outputFile != null && attachment != null)
				{
					File.WriteAllBytes(outputFile, attachment);
				}
				AppResponse result = new AppResponse();
				// The caller receives the Body element's XML, not the whole envelope.
				result.OpenAPIMessageString = SoapMessage.Body(reply).OuterXml;
				return result;
			}
		}

		/// <summary>
		/// SOAP Header with the OpenAPI and function versions; null when there is neither.
		/// </summary>
		private string Header(FunctionVersion functionVersion)
		{
			// Example: a version of 101.0 with no ImplementVersion and a null functionVersion
			// yields just one OpenAPIVersion element. Special is passed through
			// SecurityElement.Escape, so characters such as & or < become entities, while the
			// other values are inserted as they are.
			StringBuilder header = new StringBuilder();
			if (m_OpenAPIVersion != null)
			{
				header.Append("<OpenAPIVersion xmlns=\"" + SoapMessage.OPENAPI_NS + "\"><Major>" + m_OpenAPIVersion.Major + "</Major><Minor>" + m_OpenAPIVersion.Minor + "</Minor>");
				if (m_OpenAPIVersion.ImplementVersion != null)
				{
					header.Append("<ImplementVersion><Core>" + m_OpenAPIVersion.ImplementVersion.Core + "</Core><DeviceCustomize>" + m_OpenAPIVersion.ImplementVersion.DeviceCustomize + "</DeviceCustomize></ImplementVersion>");
				}
				header.Append("</OpenAPIVersion>");
			}
			if (functionVersion != null)
			{
				header.Append("<FunctionVersion xmlns=\"" + SoapMessage.OPENAPI_NS + "\"><ApplicationType>" + functionVersion.ApplicationType + "</ApplicationType><Major>" + functionVersion.Major
					+ "</Major><Minor>" + functionVersion.Minor + "</Minor><Special>" + System.Security.SecurityElement.Escape(functionVersion.Special) + "</Special></FunctionVersion>");
			}
			return (header.Length == 0) ? null : header.ToString();
		}
	}
}
