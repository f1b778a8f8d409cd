/*
 * Holds a response whose payload is a shared SelectionData object, returned alongside the function
 * version and the shared Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetControlDataNS
{
    public class DevResExtGetControlData : MessageModel<DevResExtGetControlData>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.SelectionDataNS.SelectionData SelectionData { get; set; }
    }
}
