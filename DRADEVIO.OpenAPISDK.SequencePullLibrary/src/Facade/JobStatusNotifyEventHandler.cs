namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Argument at the time of JobStatusNotify  event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void JobStatusNotifyEventHandler(object sender, JobStatusNotifyEventArgs e);
}
