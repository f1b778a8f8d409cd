/*
 * Models the application-configuration request, carrying version, registration node, device ID,
 * session and user. XmlSerialize and XmlDeserialize forward to DataModelsBase.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DevReqExtGetApplicationConfigurationNS
{
    public class DevReqExtGetApplicationConfiguration : DataModelsBase
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// The cast keeps a null result as null and throws InvalidCastException for an object of
        /// any other type.
        /// </summary>
        public new DevReqExtGetApplicationConfiguration XmlDeserialize(string s)
        {
            return (DevReqExtGetApplicationConfiguration)base.XmlDeserialize(s);
        }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
