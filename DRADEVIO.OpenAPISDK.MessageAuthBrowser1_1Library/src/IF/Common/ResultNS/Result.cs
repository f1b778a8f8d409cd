/*
 * Outcome of a message: ResultInfo text plus an optional ErrorInfo with a code and a description.
 * MainControlManager builds one of these when it answers the device with an application error.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.ResultNS
{
    public class Result
    {
        public string ResultInfo { get; set; }
        public ErrorInfo ErrorInfo { get; set; }
    }

    public class ErrorInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
