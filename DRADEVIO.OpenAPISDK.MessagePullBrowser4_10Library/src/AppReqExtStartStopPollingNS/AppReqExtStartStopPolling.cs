/*
 * Request to start or stop polling. It holds the version, shared session, application ID and
 * number, a StartStopUserDataScanSetting string, and two URLs: one for the user data scan
 * transition and one for the login success transition.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppReqExtStartStopPollingNS
{
    public class AppReqExtStartStopPolling : MessageModel<AppReqExtStartStopPolling>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        /// <summary>
        /// The start-or-stop choice is a string, so its accepted values are set by the receiver,
        /// not by this type.
        /// </summary>
        public string StartStopUserDataScanSetting { get; set; }
        public UserDataScanInfo UserDataScanInfo { get; set; }
    }

    public class ApplicationRegistration
    {
        public string ID { get; set; }
        public string No { get; set; }
    }

    public class UserDataScanInfo
    {
        public string TransitionUserDataScanUrl { get; set; }
        public string TransitionUserDataLoginSuccessUrl { get; set; }
    }
}
