/*
 * Declares the void callback shape carrying DevExtReturnCounterTicketEventArgs alongside the
 * raising object.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library {
    public delegate void ReturnCounterTicketEventHandler(object sender, DevExtReturnCounterTicketEventArgs e);
}
