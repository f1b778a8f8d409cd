/*
 * Change-screen result with no members beyond ResultMessage.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppResExtChangeScreenNS
{
    public class AppResExtChangeScreen : ResultMessage<AppResExtChangeScreen>
    {
    }
}
