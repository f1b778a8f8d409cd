namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.AppRequests
{
    /// <summary>
    /// To notify response of the event, the status of the started job
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void StartJobResponseEventHandler(object sender, StartJobResponseEventArgs e);
}
