namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Callback type used by the PrintObjectScreenItems event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PrintObjectScreenItemsRequestEventHandler(System.Object sender, PrintObjectScreenItemsRequestEventArgs e);
}
