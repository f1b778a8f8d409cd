namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Status data of the scan to mail event argument at the time of event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void SendToRawResultEventHandler(object sender, SendToRawResultEventArgs e);
}
