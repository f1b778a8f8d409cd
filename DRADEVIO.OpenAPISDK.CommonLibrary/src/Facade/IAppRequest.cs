/*
 * Common contract for application requests, exposing the client protocol, OpenAPI message name and
 * HasNackError flag.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// アプリケーションリクエストの基本インターフェース
    /// </summary>
    public interface IAppRequest
    {
        OpenAPIClientProtocol ClientProtocol { get; }
        string OpenAPIMessageName { get; }
        bool HasNackError { get; }
    }
}
