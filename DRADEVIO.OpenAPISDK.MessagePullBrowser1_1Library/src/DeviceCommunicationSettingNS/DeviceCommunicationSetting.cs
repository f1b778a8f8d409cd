/*
 * Holds connection settings as one XML-serializable document. The send side has port, SSL,
 * timeout, OpenAPI version, credentials and proxy. The receive side has port, SSL, certificate
 * path and timeouts, and the function version sits beside both. Deriving from MessageModel lets
 * the whole setting be written to and read from XML, and Clone copies it by that round trip, so
 * only what the serializer writes survives a copy.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DeviceCommunicationSettingNS
{
    public class DeviceCommunicationSetting : MessageModel<DeviceCommunicationSetting>
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }
    }

    public class FunctionVersionSetting
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }

    public class ImplementVersion
    {
        public string Core { get; set; }
        public string DeviceCustomize { get; set; }
    }

    public class OpenAPIAuthentication
    {
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class OpenAPIVersion
    {
        public ProtocolVersion ProtocolVersion { get; set; }
        public ImplementVersion ImplementVersion { get; set; }
    }

    public class ProtocolVersion
    {
        /// <summary>
        /// Major and Minor are strings here, so any numeric conversion happens wherever they are
        /// read.
        /// </summary>
        public string Major { get; set; }
        public string Minor { get; set; }
    }

    public class ProxySetting
    {
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }
    }

    public class ReceiveSetting
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFilePath { get; set; }
        public int Timeout { get; set; }
        public int KeepAliveTimeout { get; set; }
        /// <summary>
        /// The send and receive sides each choose their own SSL protocol type.
        /// </summary>
        public ServerSettingNS.SslProtocolType SslProtocolType { get; set; }
    }

    public class SendSetting
    {
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public int Timeout { get; set; }
        public OpenAPIVersion OpenAPIVersion { get; set; }
        public OpenAPIAuthentication OpenAPIAuthentication { get; set; }
        public ProxySetting ProxySetting { get; set; }
        public ServerSettingNS.SslProtocolType SslProtocolType { get; set; }
    }
}
