namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// 状態確認要求（AppReqExtConfirm）で確認する項目です。
    /// </summary>
    public enum ConfirmType
    {
        /// <summary>装置の状態</summary>
        DeviceState = 1,
        /// <summary>ジョブの状態</summary>
        JobState = 2,
        /// <summary>セッションの状態</summary>
        SessionState = 3,
        /// <summary>指定ジョブの状態</summary>
        SpecifyJobState = 4
    }
}
