namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// To be notified of object deletion instruction event from the MFD
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PrintObjectDeleteEventHandler(object sender, PrintObjectDeleteEventArgs e);
}
