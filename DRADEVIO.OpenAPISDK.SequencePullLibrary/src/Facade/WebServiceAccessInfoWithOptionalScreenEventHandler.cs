namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// WebService information acquisition event argument, the type of authentication setting screen display for these times is selected
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void WebServiceAccessInfoWithOptionalScreenEventHandler(System.Object sender, WebServiceAccessInfoWithOptionalScreenEventArgs e);
}
