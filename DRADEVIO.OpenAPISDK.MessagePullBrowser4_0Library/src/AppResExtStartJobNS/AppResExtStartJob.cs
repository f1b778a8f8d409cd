namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AppResExtStartJobNS
{
    /// <summary>
    /// Response to AppReqExtStartJob, a MessageModel&lt;T&gt; of itself marked IResponse, holding
    /// FunctionVersion and the Common Result.
    /// </summary>
    public class AppResExtStartJob : MessageModel<AppResExtStartJob>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
