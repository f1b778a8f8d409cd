namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the event of Disconnect
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void DisconnectEventHandler(System.Object sender, DisconnectEventArgs e);
}
