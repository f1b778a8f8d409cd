/*
 * Common contract for application responses: read-only result flag, error message and OpenAPI
 * message name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// アプリケーションレスポンスの基本インターフェース
    /// </summary>
    public interface IAppResponse
    {
        bool Result { get; }
        string ErrorMessage { get; }
        string OpenAPIMessageName { get; }
    }
}
