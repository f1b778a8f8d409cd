/*
 * Logout notification handlers must accept a sender and DevExtNotifyLogoutEventArgs and return
 * void.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library {
    public delegate void NotifyLogoutEventHandler(object sender, DevExtNotifyLogoutEventArgs e);
}
