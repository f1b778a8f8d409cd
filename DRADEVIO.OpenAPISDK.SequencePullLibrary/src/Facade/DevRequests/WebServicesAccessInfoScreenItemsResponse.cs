namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// Webサービスアクセス情報画面の表示項目応答です。
    /// </summary>
    public class WebServicesAccessInfoScreenItemsResponse : CustomSettingScreenItemsResponse
    {
    }
}
