/*
 * Returns the shared SelectionData with the Result and function version in reply to a control data
 * request.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetControlDataNS
{
    public class DevResExtGetControlData : MessageModel<DevResExtGetControlData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.SelectionDataNS.SelectionData SelectionData { get; set; }
    }
}
