namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the screen data at the time of NotifyScreenData event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void NotifyScreenDataEventHandler(object sender, NotifyScreenDataEventArgs e);
}
