/*
 * Confirm result adding a single string Item to the inherited Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : ResultMessage<AppResExtConfirm>
    {
        public string Item { get; set; }
    }
}
