namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Callback type used by the WebServicesAccessInfoScreenItems event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void WebServicesAccessInfoScreenItemsEventHandler(System.Object sender, WebServicesAccessInfoScreenItemsEventArgs e);
}
