/*
 * Fixes the signature for counter notifications: sender first, DevExtNotifyCounterEventArgs
 * second, returning nothing.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library {
    public delegate void NotifyCounterEventHandler(object sender, DevExtNotifyCounterEventArgs e);
}
