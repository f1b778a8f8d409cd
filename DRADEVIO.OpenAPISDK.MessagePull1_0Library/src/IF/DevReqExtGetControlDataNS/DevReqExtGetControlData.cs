/*
 * Describes a request for control data. Besides the usual application, device, session and user
 * fields, it carries an ObtainCondition that names a screen and a control and adds a keyword plus
 * a start and length. Start and Length are strings, so the model itself does no range check.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtGetControlDataNS
{
    public class DevReqExtGetControlData : MessageModel<DevReqExtGetControlData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        /// <summary>
        /// Uses the shared Common session type, while User and the other nested types are local.
        /// </summary>
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public ObtainCondition ObtainCondition { get; set; }
        public string Langcode { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class Control
    {
        public string ID { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class ObtainCondition
    {
        public Screen Screen { get; set; }
        public Control Control { get; set; }
        public string Keyword { get; set; }
        public string Start { get; set; }
        public string Length { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
