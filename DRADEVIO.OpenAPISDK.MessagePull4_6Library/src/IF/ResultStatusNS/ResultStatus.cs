/*
 * Outcome of a raw print send. RawPrintObjectSender sets ResultStatusInfo to "1" once the data is
 * written, and sets DriverJobID when one was generated. ErrorInfo here is a local class, separate
 * from the Common ErrorInfo.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.ResultStatusNS
{
    /// <summary>
    /// 印刷データ送信の結果と機器印刷ID
    /// </summary>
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
