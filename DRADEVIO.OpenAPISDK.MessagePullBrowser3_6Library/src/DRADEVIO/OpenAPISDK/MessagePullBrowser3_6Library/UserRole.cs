namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    /// <summary>
    /// 利用者区分 (DevExtSetPrintLimitationEventArgs.UserRole); no caller names a value.
    /// </summary>
    public enum UserRole
    {
    }
}
