namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Print object information of the object acquired, job start notification events (when authentication application WebService mode)
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void JobStartWithBrowserEventHandler(System.Object sender, JobStartWithBrowserEventArgs e);
}
