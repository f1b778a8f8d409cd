/*
 * Models a request to delete print objects. It names the application, the device, the session, the
 * user and a directory node, plus the objects to remove, grouped by object type.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtDeleteObjectNS
{
    public class DevReqExtDeleteObject : MessageModel<DevReqExtDeleteObject>, IDevMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        /// <summary>
        /// This is the namespace's own Session type, not Common.SessionNS.Session. It has the same
        /// shape, but it is a distinct type and cannot be assigned from the shared one.
        /// </summary>
        public Session Session { get; set; }
        public User User { get; set; }
        public string DirectoryNode { get; set; }
        public PrintObjectSetting PrintObjectSetting { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class PrintObject
    {
        public string ID { get; set; }
    }

    public class PrintObjectList
    {
        /// <summary>
        /// ArraySize is a string kept apart from the array. Nothing here keeps the two in step.
        /// </summary>
        public string ArraySize { get; set; }
        /// <summary>
        /// Each object is written as a repeated PrintObject element with no wrapper, so an empty or
        /// null array produces no elements at all.
        /// </summary>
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
