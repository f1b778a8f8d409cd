namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the screen data at the time of SetPrintLimitation event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void SetPrintLimitationEventHandler(object sender, SetPrintLimitationEventArgs e);

    /// <summary>
    /// SetPrintLimitationのイベントの引数
    /// </summary>
    public class SetPrintLimitationEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation Request;
        public IF.ResSetPrintLimitationNS.ResSetPrintLimitation Response;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
