/*
 * Common contract for event requests, which expose only their OpenAPI message name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// イベントリクエストの基本インターフェース
    /// </summary>
    public interface IDevRequest
    {
        string OpenAPIMessageName { get; }
    }
}
