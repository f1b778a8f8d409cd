/*
 * Sends request messages to a device through a BaseLayer AppRequest and turns each reply into a
 * StatusInfo. The DeviceCommunicationSetting setter must run before any request, because Send and
 * Login read that setting; the setter also copies port, timeout, SSL, credentials and versions
 * into the AppRequest. Request builds each message via Send, which puts FunctionVersion, then an
 * OperatorInfo/AuthKey pair, then the caller's body elements under AppReqExt{name}. Send then
 * strips namespaces from the reply and records a Fault or a non-"1" Result as an error. Element,
 * Children, Screen and Read convert between objects and XML, and Element, Children and Read use
 * XmlSerializer instances cached per type and root name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary
{
	/// <summary>
	/// OpenAPIメッセージ AppReqExt{名前} を機器に送信し、応答 AppResExt{名前} を受け取ります。
	/// 要求にはFunctionVersionと、ログインが必要な場合はOperatorInfo/AuthKeyを付けます。
	/// </summary>
	internal class AppReqManager
	{
		private const string MESSAGE_PREFIX = "AppReqExt";
		/// <summary>
		/// Shared by all instances and threads, so it is only touched under the lock in Serializer;
		/// the key is the type's full name, a slash and the root element name.
		/// </summary>
		private static readonly Dictionary<string, XmlSerializer> s_Serializers = new Dictionary<string, XmlSerializer>();
		/// <summary>
		/// A single empty prefix/namespace pair makes XmlSerializer leave out the xsi and xsd
		/// namespace declarations it otherwise writes on the root element.
		/// </summary>
		private static readonly XmlSerializerNamespaces s_Namespaces = new XmlSerializerNamespaces(new XmlQualifiedName[] { new XmlQualifiedName("", "") });

		private BaseLayer.AppRequest.AppRequest m_AppRequest;
		private BaseLayer.DataModels.FunctionVersion m_FunctionVersion;
		private DeviceCommunicationSetting m_DeviceCommunicationSetting;
		/// <summary>
		/// AuthKey of the session opened by the public Login; null while no session is open, which
		/// Request uses to decide whether to log in for one message only.
		/// </summary>
		private string m_AuthKey;

		public AppReqManager(string address)
		{
			m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
		}

		public CommonLibrarySetting CommonLibrarySetting
		{
			set
			{
				if (value == null || value.LogInfo == null) return;
				// A MaxSize of 0 is replaced by 10 before it reaches the Logger; a null setting or
				// a null LogInfo leaves the current logger unchanged.
				m_AppRequest.Log = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize == 0 ? 10 : value.LogInfo.MaxSize);
			}
		}

		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			get { return m_DeviceCommunicationSetting; }
			set
			{
				// value must not be null, since SendSetting is read from it at once. Parts missing
				// from value (no SendSetting, no authentication, no version) leave the earlier
				// AppRequest values and m_FunctionVersion in place rather than clearing them.
				m_DeviceCommunicationSetting = value;
				SendSetting send = value.SendSetting;
				if (send != null)
				{
					m_AppRequest.DevPortNo = send.Port;
					m_AppRequest.Timeout = send.Timeout;
					m_AppRequest.UseSSL = send.Ssl;
					if (send.OpenAPIAuthentication != null)
					{
						m_AppRequest.OpenAPIUserName = send.OpenAPIAuthentication.UserName;
						m_AppRequest.OpenAPIPassword = send.OpenAPIAuthentication.Password;
					}
					if (send.OpenAPIVersion != null && send.OpenAPIVersion.ProtocolVersion != null)
					{
						m_AppRequest.OpenAPIVersion = new BaseLayer.DataModels.ExVersion();
						// Convert.ToInt16 throws OverflowException for values outside
						// -32768..32767.
						m_AppRequest.OpenAPIVersion.Major = Convert.ToInt16(send.OpenAPIVersion.ProtocolVersion.Major);
						m_AppRequest.OpenAPIVersion.Minor = Convert.ToInt16(send.OpenAPIVersion.ProtocolVersion.Minor);
					}
				}
				if (value.FunctionVersionSetting != null && value.FunctionVersionSetting.FunctionVersion != null)
				{
					m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();
					m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
					m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
					m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
					m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
				}
			}
		}

		/// <summary>
		/// ログインしてセッションを開始します（既にログイン中なら何もしません）。
		/// </summary>
		public StatusInfo Login()
		{
			// A second Login while a session is open sends nothing and reports success.
			if (m_AuthKey != null) return Success();
			return Login(out m_AuthKey);
		}

		public StatusInfo Logout()
		{
			string authKey = m_AuthKey;
			// The key is cleared before sending, so even when the Logout message fails the manager
			// treats the session as closed and the next Login opens a new one.
			m_AuthKey = null;
			if (authKey == null) return Success();
			return Send("Logout", authKey, out XmlElement reply, new XmlElement[0]);
		}

		/// <summary>
		/// 要求を送信します。loginがtrueの場合、セッションのAuthKeyを使い、
		/// セッションが無ければこの要求のためだけにログイン・ログアウトします。
		/// </summary>
		public StatusInfo Request(string name, bool login, out XmlElement reply, params XmlElement[] body)
		{
			// Without login the message carries no AuthKey; with an open session it reuses that
			// session's key and leaves the session open.
			if (!login || m_AuthKey != null)
			{
				return Send(name, login ? m_AuthKey : null, out reply, body);
			}
			string authKey;
			reply = null;
			// Example: login=true with no session gives three exchanges: Login, the named request
			// with the new key, and Logout; a failed Login returns at once with reply null.
			StatusInfo status = Login(out authKey);
			if (status.TotalStatus != "1") return status;
			status = Send(name, authKey, out reply, body);
			// Logout runs even when the named request failed; its errors are appended after the
			// request's own, turning TotalStatus to "2".
			StatusInfo logout = Send("Logout", authKey, out XmlElement logoutReply, new XmlElement[0]);
			if (logout.TotalStatus != "1")
			{
				foreach (StatusErrorInfo info in logout.ErrorInfoList.StatusErrorInfo) AddError(status, info);
			}
			return status;
		}

		private StatusInfo Login(out string authKey)
		{
			authKey = null;
			IF.Common.DeviceLoginSettingNS.DeviceLoginSetting login = m_DeviceCommunicationSetting.DeviceLoginSetting;
			// The login data comes from DeviceLoginSetting, so that part of the setting must be
			// present; the body is OperatorInfo followed by DeviceLock.
			StatusInfo status = Send("Login", null, out XmlElement reply, new XmlElement[] { Element("OperatorInfo", login.OperatorInfo), Element("DeviceLock", login.DeviceLock) });
			// A successful reply without OperatorInfo/AuthKey still returns a "1" status with
			// authKey left null.
			if (status.TotalStatus == "1" && reply["OperatorInfo"] != null && reply["OperatorInfo"]["AuthKey"] != null)
			{
				authKey = reply["OperatorInfo"]["AuthKey"].InnerText;
			}
			return status;
		}

		private static StatusInfo Success()
		{
			StatusInfo status = new StatusInfo();
			status.TotalStatus = "1";
			return status;
		}

		/// <summary>
		/// 送信しなかった要求の結果（成功、エラー要因なし）
		/// </summary>
		public static StatusInfo NoError()
		{
			StatusInfo status = Success();
			status.ErrorInfoList = new ErrorInfoList();
			// Unlike Success, the error list is an empty array rather than null, so callers can
			// iterate it directly.
			status.ErrorInfoList.StatusErrorInfo = new StatusErrorInfo[0];
			return status;
		}

		private StatusInfo Send(string name, string authKey, out XmlElement reply, XmlElement[] body)
		{
			StatusInfo status = Success();

			XmlDocument doc = new XmlDocument();
			XmlElement request = doc.CreateElement(MESSAGE_PREFIX + name);
			doc.AppendChild(request);
			if (m_DeviceCommunicationSetting.FunctionVersionSetting != null)
			{
				// This element is serialized from the setting's own object, while the converted
				// m_FunctionVersion is passed separately to AppRequest.Request.
				request.AppendChild(doc.ImportNode(Element("FunctionVersion", m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion), true));
			}
			if (authKey != null)
			{
				request.AppendChild(doc.CreateElement("OperatorInfo")).AppendChild(doc.CreateElement("AuthKey")).InnerText = authKey;
			}
			foreach (XmlElement element in body)
			{
				// Body elements belong to other XmlDocuments, so each is deep-imported before it
				// is appended.
				request.AppendChild(doc.ImportNode(element, true));
			}

			string message = m_AppRequest.Request(request.Name, 0, 0, request.OuterXml, m_FunctionVersion);
			XmlDocument response = new XmlDocument();
			response.LoadXml(message);
			// Plain rebuilds the reply without prefixes or namespaces, so the checks below can
			// compare plain names such as Envelope, Body, Fault and Result whatever prefixes the
			// device used.
			reply = Plain(response, response.DocumentElement);
			if (reply.Name == "Envelope" && reply["Body"] != null)
			{
				// The first element child of Body becomes the reply; whitespace or comments before
				// it are skipped.
				foreach (XmlNode node in reply["Body"].ChildNodes)
				{
					if (node is XmlElement)
					{
						reply = (XmlElement)node;
						break;
					}
				}
			}

			StatusErrorInfo error = new StatusErrorInfo();
			error.ProcessName = request.Name;
			// Fault errors get StatusID "2" and carry the Fault; result errors get "1" and carry
			// the Result, which is null when the reply has no Result child.
			if (reply.Name == "Fault")
			{
				error.StatusID = "2";
				error.Fault = Read<Fault>(reply, null);
				AddError(status, error);
			}
			else
			{
				Result result = Read<Result>(reply, "Result");
				if (result == null || result.ResultInfo != "1")
				{
					error.StatusID = "1";
					error.Result = result;
					AddError(status, error);
				}
			}
			return status;
		}

		private static void AddError(StatusInfo status, StatusErrorInfo error)
		{
			// Any added error makes TotalStatus "2"; the array grows by one per call, so two calls
			// give a two-item list in call order.
			status.TotalStatus = "2";
			if (status.ErrorInfoList == null)
			{
				status.ErrorInfoList = new ErrorInfoList();
				status.ErrorInfoList.StatusErrorInfo = new StatusErrorInfo[0];
			}
			StatusErrorInfo[] list = status.ErrorInfoList.StatusErrorInfo;
			Array.Resize(ref list, list.Length + 1);
			list[list.Length - 1] = error;
			status.ErrorInfoList.StatusErrorInfo = list;
		}

		/// <summary>
		/// 値をnameの要素にします（公開メンバーが子要素になります）。
		/// </summary>
		public static XmlElement Element(string name, object value)
		{
			XmlDocument doc = new XmlDocument();
			// A null value yields an empty element with the given name rather than an error.
			if (value == null) return doc.CreateElement(name);
			StringWriter writer = new StringWriter();
			// The root element takes the given name instead of the type's name.
			Serializer(value.GetType(), name).Serialize(writer, value, s_Namespaces);
			doc.LoadXml(writer.ToString());
			return doc.DocumentElement;
		}

		/// <summary>
		/// 画面定義（SequencePanelLibrary）を要素にします。値のある公開プロパティが子要素、コレクションは要素名が型名の要素の並びです。
		/// </summary>
		public static XmlElement Screen(XmlDocument doc, string name, object value)
		{
			XmlElement element = doc.CreateElement(name);
			if (value is IEnumerable)
			{
				foreach (object item in (IEnumerable)value)
				{
					// Collection items are named by their runtime type name; null items are
					// skipped.
					if (item != null) element.AppendChild(Screen(doc, item.GetType().Name, item));
				}
				return element;
			}
			// A null value yields an empty element. Indexed properties are read as null and so
			// left out, as are null properties; strings and value types become text via ToString,
			// and other objects recurse with the property name as the element name.
			foreach (PropertyInfo property in value == null ? new PropertyInfo[0] : value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				object child = property.GetIndexParameters().Length == 0 ? property.GetValue(value, null) : null;
				if (child is string || (child != null && child.GetType().IsValueType))
				{
					element.AppendChild(doc.CreateElement(property.Name)).InnerText = child.ToString();
				}
				else if (child != null)
				{
					element.AppendChild(Screen(doc, property.Name, child));
				}
			}
			return element;
		}

		/// <summary>
		/// 要求クラスの公開メンバーを要求の子要素にします。
		/// </summary>
		public static XmlElement[] Children(object value)
		{
			List<XmlElement> elements = new List<XmlElement>();
			// The object is serialized under a throwaway Request root and only its element
			// children are kept, so Send can place them under the message element.
			foreach (XmlNode node in Element("Request", value).ChildNodes)
			{
				if (node is XmlElement) elements.Add((XmlElement)node);
			}
			return elements.ToArray();
		}

		/// <summary>
		/// 応答（childを指定した場合はその子要素）を読み込みます。要素が無ければ既定値です。
		/// </summary>
		public static T Read<T>(XmlElement reply, string child)
		{
			XmlElement element = child == null ? reply : reply[child];
			// A missing child gives default(T), which is null for classes.
			if (element == null) return default(T);
			// The serializer's root name matches the element's own name, so an element of any name
			// can be read into T.
			return (T)Serializer(typeof(T), element.Name).Deserialize(new XmlNodeReader(element));
		}

		private static XmlSerializer Serializer(Type type, string root)
		{
			lock (s_Serializers)
			{
				string key = type.FullName + "/" + root;
				if (!s_Serializers.ContainsKey(key))
				{
					// An XmlSerializer built with an XmlRootAttribute is not reused by the
					// framework, so each construction would generate new serializer code; the
					// cache builds one per type and root name.
					s_Serializers[key] = new XmlSerializer(type, new XmlRootAttribute(root));
				}
				return s_Serializers[key];
			}
		}

		/// <summary>
		/// 名前空間・プレフィックスを除いた要素を作ります。
		/// </summary>
		private static XmlElement Plain(XmlDocument doc, XmlElement source)
		{
			XmlElement element = doc.CreateElement(source.LocalName);
			foreach (XmlAttribute attribute in source.Attributes)
			{
				// Namespace declarations (xmlns and xmlns:*) are dropped; other attributes keep
				// only their local name.
				if (attribute.Prefix != "xmlns" && attribute.Name != "xmlns") element.SetAttribute(attribute.LocalName, attribute.Value);
			}
			foreach (XmlNode node in source.ChildNodes)
			{
				// Child elements are rebuilt recursively; text and other nodes are imported
				// unchanged.
				element.AppendChild(node is XmlElement ? Plain(doc, (XmlElement)node) : doc.ImportNode(node, true));
			}
			return element;
		}
	}
}
