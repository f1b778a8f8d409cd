/*
 * Requests data for a screen, sending the screen ID and type, the current control values and a
 * Start and Length window.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetDataNS
{
    public class DevReqExtGetData : MessageModel<DevReqExtGetData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Screen Screen { get; set; }
        public ControlValueList ControlValueList { get; set; }
        public ObtainCondition ObtainCondition { get; set; }
        public string Langcode { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    /// <summary>
    /// Adds an ID around the shared ValueListList, so the XML nests ID and ValueListList inside
    /// ControlValueList; DevReqExtNotifyScreenData types its ControlValueList as ValueListList
    /// directly and so has no such extra level.
    /// </summary>
    public class ControlValueList
    {
        public string ID { get; set; }
        public Common.ValueListListNS.ValueListList ValueListList { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class ObtainCondition
    {
        public string Start { get; set; }
        public string Length { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
}
