/*
 * Outcome of a call. AppReqManager treats ResultInfo "1" as success, and DevReqManager answers
 * failures with "2" and ErrorInfo Code "1".
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.ResultNS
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
