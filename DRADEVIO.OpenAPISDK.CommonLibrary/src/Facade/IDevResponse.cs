/*
 * Unlike IAppResponse, Result and ErrorMessage here have setters, so the receiving side can fill
 * them in.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// イベントレスポンスの基本インターフェース
    /// </summary>
    public interface IDevResponse
    {
        bool Result { get; set; }
        string ErrorMessage { get; set; }
        string OpenAPIMessageName { get; }
    }
}
