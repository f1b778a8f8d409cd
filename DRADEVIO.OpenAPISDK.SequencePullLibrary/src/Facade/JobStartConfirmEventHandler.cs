namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// To be notified of the event of JobStartConfirm
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void JobStartConfirmEventHandler(object sender, JobStartConfirmEventArgs e);

}
