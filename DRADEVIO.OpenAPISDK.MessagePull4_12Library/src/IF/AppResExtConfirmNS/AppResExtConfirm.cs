/*
 * Answers a confirmation with the inherited Result and a single Item string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : ResultMessage<AppResExtConfirm>
    {
        public string Item { get; set; }
    }
}
