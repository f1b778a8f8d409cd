namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// To be notified of the individually input data of the input screen of assortment setting dialog, at the time of InputControlValidate event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void InputControlValidateEventHandler(object sender, InputControlValidateEventArgs e);
}
