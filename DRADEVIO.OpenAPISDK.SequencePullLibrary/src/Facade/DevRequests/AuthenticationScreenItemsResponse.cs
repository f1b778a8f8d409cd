namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests
{
    /// <summary>
    /// 認証画面の表示項目応答です。
    /// </summary>
    public class AuthenticationScreenItemsResponse : CustomSettingScreenItemsResponse
    {
    }
}
