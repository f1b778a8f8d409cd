namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF
{
    /// <summary>
    /// StatusInfo.TotalStatus and StatusErrorInfo.StatusID values.
    /// </summary>
    internal static class StatusId
    {
        public const string ID_SUCCESS = "1";
        public const string ID_FAILURE = "2";
    }

    /// <summary>
    /// Result.ResultInfo values.
    /// </summary>
    internal static class StatusCode
    {
        public const string ID_RESULTINFO_RESULT_OK = "1";
    }
}
