namespace DRADEVIO.OpenAPISDK.SequencePullLibrary
{
    /// <summary>
    /// To be notified of the job status at the time of event type of job status
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void JobStatusEventHandler(object sender, JobStatusEventArgs e);

    /// <summary>
    /// JobStatusのイベントの引数
    /// </summary>
    public class JobStatusEventArgs : System.EventArgs
    {
        public string IPAddress;
        public IF.RptJobStatusNS.RptJobStatus Report;
        public IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion;
    }
}
