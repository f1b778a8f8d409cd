namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// プル印刷ジョブ実行中に発生したイベント（装置の通知値のまま）
    /// </summary>
    public enum PullPrintEventType
    {
    }

    /// <summary>
    /// プル印刷ジョブの実行結果（装置の通知値のまま）
    /// </summary>
    public enum JobResultInformation
    {
        /// <summary>ジョブ正常終了（トレイ空き）</summary>
        JobOkTrayEmpty = 1
    }
}
