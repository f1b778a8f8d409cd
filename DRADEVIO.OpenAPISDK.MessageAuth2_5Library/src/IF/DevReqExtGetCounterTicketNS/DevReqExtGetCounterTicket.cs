/*
 * Requests a user's counter ticket. ReqestCounterInfo asks for a type and for limits on total,
 * colour and monochrome counts, and RequestAccountInfo asks for an account limit. Total, Color and
 * Monochrome are separate one-field classes of identical shape, so each one yields its own element
 * name.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtGetCounterTicketNS
{
    public class DevReqExtGetCounterTicket : MessageModel<DevReqExtGetCounterTicket>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        /// <summary>
        /// The property, and therefore the element name, is ReqestCounterInfo exactly as spelled
        /// here. Renaming the property would change the XML element.
        /// </summary>
        public ReqestCounterInfo ReqestCounterInfo { get; set; }
        public RequestAccountInfo RequestAccountInfo { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class Color
    {
        public string Limit { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class Monochrome
    {
        public string Limit { get; set; }
    }

    public class ReqestCounterInfo
    {
        public string Type { get; set; }
        public Total Total { get; set; }
        public Color Color { get; set; }
        public Monochrome Monochrome { get; set; }
    }

    public class RequestAccountInfo
    {
        public TotalAccount TotalAccount { get; set; }
    }

    public class Total
    {
        public string Limit { get; set; }
    }

    public class TotalAccount
    {
        /// <summary>
        /// The value is written as an attribute, so TotalAccount serializes as an empty element
        /// whose only content is the AccountLimit attribute.
        /// </summary>
        [XmlAttribute("AccountLimit")]
        public string AccountLimit { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
    }
}
