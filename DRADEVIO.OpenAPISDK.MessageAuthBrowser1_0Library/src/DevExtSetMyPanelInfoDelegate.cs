/*
 * Matching methods receive the raising object and DevExtSetMyPanelInfoEventArgs; a void return
 * means nothing comes back.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library {
    public delegate void SetMyPanelInfoEventHandler(object sender, DevExtSetMyPanelInfoEventArgs e);
}
