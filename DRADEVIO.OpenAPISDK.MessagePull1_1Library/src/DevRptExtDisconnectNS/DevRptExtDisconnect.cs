/*
 * Holds the disconnect report from a device: function version, application registration, device ID
 * and session. Unlike the other request types, the DeviceInformation here has no Clone method.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevRptExtDisconnectNS
{
    /// <summary>
    /// The hidden XML methods give typed results. XmlDeserialize casts the base result to this
    /// type.
    /// </summary>
    public class DevRptExtDisconnect : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevRptExtDisconnect XmlDeserialize(string s)
        {
            return (DevRptExtDisconnect)base.XmlDeserialize(s);
        }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
