/*
 * Outcome of a raw send. DriverJobID is filled only by the PJL-building send, and this ErrorInfo
 * is a separate type from the Common.ResultNS one.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.ResultStatusNS
{
    /// <summary>RAW送信の結果。ResultStatusInfo "1":正常</summary>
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
