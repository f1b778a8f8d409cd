/*
 * Declares the handler shape for get-user-configuration events: a sender plus
 * DevExtGetUserConfigurationEventArgs, no return value.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library {
    public delegate void GetUserConfigurationEventHandler(object sender, DevExtGetUserConfigurationEventArgs e);
}
