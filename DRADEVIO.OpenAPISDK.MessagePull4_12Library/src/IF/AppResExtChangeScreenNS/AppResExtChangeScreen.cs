/*
 * Answers a change-screen request with only the inherited Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppResExtChangeScreenNS
{
    public class AppResExtChangeScreen : ResultMessage<AppResExtChangeScreen>
    {
    }
}
