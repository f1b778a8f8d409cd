/*
 * Change-screen result carrying only the inherited function version and Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtChangeScreenNS
{
    public class AppResExtChangeScreen : ResultMessage<AppResExtChangeScreen>
    {
    }
}
