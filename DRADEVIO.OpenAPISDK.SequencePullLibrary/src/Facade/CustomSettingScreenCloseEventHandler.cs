namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Event close notification message of the WebService related due to authentication setting
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void CustomSettingScreenCloseEventHandler(System.Object sender, CustomSettingScreenCloseEventArgs e);
}
