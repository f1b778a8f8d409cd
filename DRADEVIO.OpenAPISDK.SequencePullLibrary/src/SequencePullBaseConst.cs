namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// シーケンス層の共通定数です。
    /// </summary>
    internal static class SequencePullBaseConst
    {
        /// <summary>TotalStatus「1」：正常終了</summary>
        public const string CONST_STATUS_1 = "1";
    }
}
