namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.Const
{
    /// <summary>
    /// SDK固有I/Fの既知の要素値です。
    /// </summary>
    internal static class ResSdkKnownElementValue
    {
        /// <summary>TotalStatus：正常終了</summary>
        public const string TotalStatusNormalTermination = "1";
    }
}
