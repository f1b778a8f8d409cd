/*
 * Result and error details of a response; DevReqManager's Nack fills ResultInfo "2" and ErrorInfo
 * Code "1".
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.ResultNS
{
    public class ErrorInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class Result
    {
        public string ResultInfo { get; set; }
        public ErrorInfo ErrorInfo { get; set; }
    }
}
