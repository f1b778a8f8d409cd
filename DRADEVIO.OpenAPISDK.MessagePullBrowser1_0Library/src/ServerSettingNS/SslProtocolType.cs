/*
 * Combinable protocol flags; because the values are powers of two, Tls | Tls12 equals 10.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.ServerSettingNS
{
    [System.Flags]
    public enum SslProtocolType
    {
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        Tls12 = 8,
    }
}
