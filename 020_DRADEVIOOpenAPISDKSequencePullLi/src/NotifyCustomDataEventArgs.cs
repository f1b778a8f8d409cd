namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of custom data of the MFD at the time of NotifyCustomData event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void NotifyCustomDataEventHandler(object sender, NotifyCustomDataEventArgs e);
}
