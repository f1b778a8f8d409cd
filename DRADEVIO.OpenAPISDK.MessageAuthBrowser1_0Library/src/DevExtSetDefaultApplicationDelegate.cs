/*
 * Handlers for set-default-application events take a sender and
 * DevExtSetDefaultApplicationEventArgs, returning nothing.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library {
    public delegate void SetDefaultApplicationEventHandler(object sender, DevExtSetDefaultApplicationEventArgs e);
}
