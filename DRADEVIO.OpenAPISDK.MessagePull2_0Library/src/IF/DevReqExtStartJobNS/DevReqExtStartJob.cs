/*
 * Describes a start-job request. It carries identifiers for the application, device, directory
 * node, session and user, the shared print settings, and a list of print objects with priority, ID
 * and name. It also holds custom settings as a value-list tree and an optional file name with its
 * signed form. Through IFileStream the class also carries a stream beside the XML-mapped fields,
 * and Session and User are local types separate from the shared ones.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtStartJobNS
{
    public class DevReqExtStartJob : MessageModel<DevReqExtStartJob>, IFileStream
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string DirectoryNode { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        public Common.PrintSettingNS.PrintSetting PrintSetting { get; set; }
        public PrintObjectSetting PrintObjectSetting { get; set; }
        public CustomSetting CustomSetting { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        /// <summary>
        /// XmlIgnore keeps the Stream out of XML serialization, so it must be set and read
        /// separately from the serialized body; this class itself never opens or disposes it.
        /// </summary>
        [XmlIgnore]
        public System.IO.Stream FileStream { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class CustomSetting
    {
        public string ID { get; set; }
        public Common.ValueListListNS.ValueListList ValueListList { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class PrintObject
    {
        public string Priority { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class PrintObjectList
    {
        public string ArraySize { get; set; }
        [XmlElement("PrintObject")]
        public PrintObject[] PrintObject { get; set; }
    }

    public class PrintObjectSetting
    {
        public string PrintObjectType { get; set; }
        public PrintObjectList PrintObjectList { get; set; }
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
