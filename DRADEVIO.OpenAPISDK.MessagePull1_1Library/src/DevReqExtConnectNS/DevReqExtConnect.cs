/*
 * Models the connect request: function version, registration, device ID and language code. Its
 * serialize pair forwards to DataModelsBase and casts the deserialized result to this type.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtConnectNS
{
    public class DevReqExtConnect : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new DevReqExtConnect XmlDeserialize(string s)
        {
            return (DevReqExtConnect)base.XmlDeserialize(s);
        }
    }

    /// <summary>
    /// This DeviceInformation is its own class, separate from the same-named classes in other
    /// request namespaces. Instances therefore cannot be passed between message types.
    /// </summary>
    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
