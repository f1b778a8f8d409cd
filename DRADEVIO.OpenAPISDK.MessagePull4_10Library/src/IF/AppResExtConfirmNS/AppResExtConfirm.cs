/*
 * Confirm result that adds one Item string to ResultMessage.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : ResultMessage<AppResExtConfirm>
    {
        public string Item { get; set; }
    }
}
