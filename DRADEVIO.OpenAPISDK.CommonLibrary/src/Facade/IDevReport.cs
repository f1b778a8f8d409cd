/*
 * Common contract for event reports, which expose only their OpenAPI message name.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// イベントレポートの基本インターフェース
    /// </summary>
    public interface IDevReport
    {
        string OpenAPIMessageName { get; }
    }
}
