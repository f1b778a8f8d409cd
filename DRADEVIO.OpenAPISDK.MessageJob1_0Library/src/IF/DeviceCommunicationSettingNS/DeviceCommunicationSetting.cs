/*
 * Groups the settings needed to talk to one device: how requests go out, where device notices come
 * in, and which function version requests carry. Clone builds a new object and copies each part
 * separately, so a copy handed out by a getter can be changed without touching the stored one.
 * MainControlManager checks ReceiveSetting's port, SSL flag and certificate path before listening
 * starts.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// How to reach the device (SendSetting), where its notices arrive (ReceiveSetting) and which
    /// function version the requests carry.
    /// </summary>
    public class DeviceCommunicationSetting : DataModelsBase
    {
        public SendSetting SendSetting { get; set; }
        public ReceiveSetting ReceiveSetting { get; set; }
        public FunctionVersionSetting FunctionVersionSetting { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public DeviceCommunicationSetting Clone()
        {
            // A new object is built rather than a memberwise copy, so no nested setting is shared
            // with the source. Null parts stay null.
            DeviceCommunicationSetting ret = new DeviceCommunicationSetting();
            ret.SendSetting = SendSetting == null ? null : SendSetting.Clone();
            ret.ReceiveSetting = ReceiveSetting == null ? null : ReceiveSetting.Clone();
            if (FunctionVersionSetting != null)
            {
                // FunctionVersionSetting has no Clone of its own, so it is rebuilt here around a
                // cloned FunctionVersion.
                ret.FunctionVersionSetting = new FunctionVersionSetting();
                ret.FunctionVersionSetting.FunctionVersion = FunctionVersionSetting.FunctionVersion == null ? null : FunctionVersionSetting.FunctionVersion.Clone();
            }
            return ret;
        }
    }

    public class ReceiveSetting
    {
        /// <summary>
        /// Must lie between 0 and 65535, as StartReceiveEventControl requires.
        /// </summary>
        public int Port { get; set; }
        public bool Ssl { get; set; }
        /// <summary>
        /// When Ssl is true, this must be set and the file must exist. It is not checked when Ssl
        /// is false.
        /// </summary>
        public string CertificateFilePath { get; set; }
        public int Timeout { get; set; }
        public int KeepAliveTimeout { get; set; }

        public ReceiveSetting Clone()
        {
            // All fields are numbers, a flag or a string, so a memberwise copy is a full copy.
            return (ReceiveSetting)MemberwiseClone();
        }
    }

    public class FunctionVersionSetting
    {
        public FunctionVersion FunctionVersion { get; set; }
    }

    public class OpenAPIAuthentication
    {
        public string UserName { get; set; }
        public string Password { get; set; }

        public OpenAPIAuthentication Clone()
        {
            return (OpenAPIAuthentication)MemberwiseClone();
        }

        public bool Equals(OpenAPIAuthentication obj)
        {
            // The password is compared as well, so a changed password makes two settings unequal.
            return obj != null && obj.UserName == UserName && obj.Password == Password;
        }
    }

    public class OpenAPIVersion
    {
        public ProtocolVersion ProtocolVersion { get; set; }
        public ImplementVersion ImplementVersion { get; set; }

        public OpenAPIVersion Clone()
        {
            OpenAPIVersion ret = new OpenAPIVersion();
            ret.ProtocolVersion = ProtocolVersion == null ? null : ProtocolVersion.Clone();
            ret.ImplementVersion = ImplementVersion == null ? null : ImplementVersion.Clone();
            return ret;
        }

        public bool Equals(OpenAPIVersion obj)
        {
            // ProtocolVersion and ImplementVersion have no Equals, so their fields are compared
            // here. Both null counts as equal; one null counts as unequal.
            return obj != null && (ProtocolVersion == null ? obj.ProtocolVersion == null : obj.ProtocolVersion != null && obj.ProtocolVersion.Major == ProtocolVersion.Major && obj.ProtocolVersion.Minor == ProtocolVersion.Minor)
                && (ImplementVersion == null ? obj.ImplementVersion == null : obj.ImplementVersion != null && obj.ImplementVersion.Core == ImplementVersion.Core && obj.ImplementVersion.DeviceCustomize == ImplementVersion.DeviceCustomize);
        }
    }

    public class ProtocolVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }

        public ProtocolVersion Clone()
        {
            return (ProtocolVersion)MemberwiseClone();
        }
    }

    public class ImplementVersion
    {
        public string Core { get; set; }
        public string DeviceCustomize { get; set; }

        public ImplementVersion Clone()
        {
            return (ImplementVersion)MemberwiseClone();
        }
    }
}
