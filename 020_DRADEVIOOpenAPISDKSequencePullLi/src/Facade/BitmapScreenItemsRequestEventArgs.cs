namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Callback type used by the BitmapScreenItems event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void BitmapScreenItemsRequestEventHandler(System.Object sender, BitmapScreenItemsRequestEventArgs e);
}
