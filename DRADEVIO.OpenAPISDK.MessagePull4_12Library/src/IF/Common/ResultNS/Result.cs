/*
 * Response result and error-detail shapes shared by messages; MainControlManager.Nack fills them
 * with ResultInfo "2" and ErrorInfo.Code "1".
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.ResultNS
{
    /// <summary>処理結果。ResultInfo "1":正常 "2":異常</summary>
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
