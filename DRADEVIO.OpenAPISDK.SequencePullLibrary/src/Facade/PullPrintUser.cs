namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// ブラウザ版プル印刷のセッションに設定する利用者です。
    /// </summary>
    public class PullPrintUser
    {
        /// <summary>利用者名</summary>
        public string UserName { get; set; }
    }
}
