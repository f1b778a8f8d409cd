/*
 * Defines the DevReqExtStartJob request, which combines identification, a shared Common
 * PrintSetting, a file name and a print file stream. Like DevReqExtSetPrintLimitation, it uses its
 * own Session class holding an ID instead of the Common one.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DevReqExtStartJobNS
{
    public class DevReqExtStartJob : MessageModel<DevReqExtStartJob>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        public Common.PrintSettingNS.PrintSetting PrintSetting { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        /// <summary>
        /// XmlSerializer skips this property, so the stream never appears in the XML. Its content
        /// has to travel by other means, and it is null on a deserialized instance.
        /// </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class Session
    {
        public string ID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
