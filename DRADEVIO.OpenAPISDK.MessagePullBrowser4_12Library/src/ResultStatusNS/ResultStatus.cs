/*
 * The outcome of a raw print send. ResultStatusInfo is "1" once the data is written, and
 * DriverJobID holds the ID placed in the job's PJL.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.ResultStatusNS
{
    public class ResultStatus : MessageModel<ResultStatus>
    {
        public string ResultStatusInfo { get; set; }
        public string DriverJobID { get; set; }
        public ErrorInfo ErrorInfo { get; set; }
    }

    public class ErrorInfo
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }
}
