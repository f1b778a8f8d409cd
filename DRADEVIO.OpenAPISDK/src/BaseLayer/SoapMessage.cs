using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace DRADEVIO.OpenAPISDK.BaseLayer
{
	/// <summary>
	/// SOAP 1.1 envelope and MIME multipart/related (attachment) handling shared by AppRequest and
	/// DevReqManager.
	/// </summary>
	internal static class SoapMessage
	{
		public const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";
		public const string OPENAPI_NS = "http://www.dradevio.com/service/ExtOpenAPI";

		/// <summary>
		/// Wraps a message element in an envelope. An unprefixed root without xmlns is put in the
		/// OpenAPI namespace.
		/// </summary>
		public static string Envelope(string header, string message)
		{
			message = Regex.Replace(message ?? "", @"^\s*<\?xml[^>]*\?>", "");
			Match root = Regex.Match(message, @"^(\s*<[\w.\-]+)(?=[\s/>])([^>]*)");
			if (root.Success && root.Groups[2].Value.IndexOf("xmlns") < 0)
			{
				message = message.Insert(root.Groups[1].Length, " xmlns=\"" + OPENAPI_NS + "\"");
			}
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
				+ "<SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + SOAP_ENV + "\">"
				+ (header == null ? "" : "<SOAP-ENV:Header>" + header + "</SOAP-ENV:Header>")
				+ "<SOAP-ENV:Body>" + message + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
		}

		/// <summary>
		/// The first element in the envelope's Body: the OpenAPI message or a Fault.
		/// </summary>
		public static XmlElement Body(XmlDocument envelope)
		{
			XmlElement body = Child(envelope.DocumentElement, "Body");
			XmlElement message = (body == null) ? null : Child(body, null);
			if (message == null)
			{
				throw new XmlException("SOAP message has no Body content.");
			}
			return message;
		}

		/// <summary>
		/// The first child element with the local name (any element when name is null).
		/// </summary>
		public static XmlElement Child(XmlElement parent, string name)
		{
			foreach (XmlNode node in parent.ChildNodes)
			{
				if (node is XmlElement && (name == null || node.LocalName == name))
				{
					return (XmlElement)node;
				}
			}
			return null;
		}

		public static string Fault(string code, string text)
		{
			return "<SOAP-ENV:Fault><faultcode>SOAP-ENV:" + code + "</faultcode><faultstring>"
				+ System.Security.SecurityElement.Escape(text) + "</faultstring></SOAP-ENV:Fault>";
		}

		/// <summary>
		/// Splits an HTTP body into the SOAP text and, for multipart/related, the first attachment.
		/// </summary>
		public static string Split(byte[] body, string contentType, out byte[] attachment)
		{
			attachment = null;
			Match boundary = Regex.Match(contentType ?? "", "boundary=\"?([^\";]+)\"?", RegexOptions.IgnoreCase);
			if (!(contentType ?? "").StartsWith("multipart/", StringComparison.OrdinalIgnoreCase) || !boundary.Success)
			{
				return Text(body, 0, body.Length);
			}
			byte[] delimiter = Encoding.ASCII.GetBytes("--" + boundary.Groups[1].Value);
			byte[] blank = Encoding.ASCII.GetBytes("\r\n\r\n");
			List<byte[]> parts = new List<byte[]>();
			int pos = IndexOf(body, delimiter, 0);
			while (pos >= 0 && pos + delimiter.Length + 2 <= body.Length && body[pos + delimiter.Length] != '-')
			{
				int start = IndexOf(body, blank, pos) + blank.Length;
				int next = IndexOf(body, delimiter, start);
				if (start < blank.Length || next < 0)
				{
					break;
				}
				byte[] part = new byte[Math.Max(0, next - 2 - start)];
				Array.Copy(body, start, part, 0, part.Length);
				parts.Add(part);
				pos = next;
			}
			if (parts.Count > 1)
			{
				attachment = parts[1];
			}
			return (parts.Count > 0) ? Text(parts[0], 0, parts[0].Length) : "";
		}

		/// <summary>
		/// Builds the HTTP body: the SOAP text alone, or multipart/related with the attachment.
		/// </summary>
		public static byte[] Join(string soap, Stream attachment, string contentID, out string contentType)
		{
			byte[] xml = Encoding.UTF8.GetBytes(soap);
			if (attachment == null)
			{
				contentType = "text/xml; charset=utf-8";
				return xml;
			}
			string boundary = "MIME_boundary_" + Guid.NewGuid().ToString("N");
			contentType = "multipart/related; type=\"text/xml\"; boundary=\"" + boundary + "\"";
			MemoryStream stream = new MemoryStream();
			Write(stream, "--" + boundary + "\r\nContent-Type: text/xml; charset=utf-8\r\n\r\n");
			stream.Write(xml, 0, xml.Length);
			Write(stream, "\r\n--" + boundary + "\r\nContent-Type: application/octet-stream\r\nContent-Transfer-Encoding: binary\r\n"
				+ (contentID == null ? "" : "Content-ID: <" + contentID + ">\r\n") + "\r\n");
			attachment.CopyTo(stream);
			Write(stream, "\r\n--" + boundary + "--\r\n");
			return stream.ToArray();
		}

		private static void Write(Stream stream, string text)
		{
			byte[] data = Encoding.UTF8.GetBytes(text);
			stream.Write(data, 0, data.Length);
		}

		private static string Text(byte[] data, int index, int count)
		{
			return Encoding.UTF8.GetString(data, index, count).TrimStart('\uFEFF');
		}

		private static int IndexOf(byte[] data, byte[] value, int start)
		{
			for (int i = Math.Max(start, 0); i <= data.Length - value.Length; i++)
			{
				int j = 0;
				while (j < value.Length && data[i + j] == value[j])
				{
					j++;
				}
				if (j == value.Length)
				{
					return i;
				}
			}
			return -1;
		}
	}
}
