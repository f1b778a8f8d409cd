namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Callback type used by the PrintSettingRequest event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PrintSettingRequestEventHandler(System.Object sender, PrintSettingRequestEventArgs e);
}
