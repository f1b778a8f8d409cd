/*
 * Any void method taking an object sender and DevExtNotifyCloseScreenEventArgs fits this handler.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library {
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
}
