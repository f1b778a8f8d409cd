namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// Event for retrieving Application level configuration
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void GetApplicationConfigurationEventHandler(object sender, GetApplicationConfigurationEventArgs e);
}
