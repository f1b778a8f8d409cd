/*
 * Models a get-data request. It carries the function version, node, device ID and language code,
 * and a Screen given by ID and Type strings. This Screen is the namespace's own type, separate
 * from the ID-only Screen of the control-data request.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetDataNS
{
    public class DevReqExtGetData : MessageModel<DevReqExtGetData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Screen Screen { get; set; }
        public string Langcode { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
}
