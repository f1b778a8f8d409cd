namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 応答のエラーコードです。
    /// </summary>
    public enum ErrorCodeType
    {
        /// <summary>原因不明のエラー</summary>
        ErrorUnknown = 1
    }
}
