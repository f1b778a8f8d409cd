/*
 * User-logout request model identified only by the registered application.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtUserLogoutNS
{
    public class AppReqExtUserLogout : MessageModel<AppReqExtUserLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
    }

    /// <summary>
    /// Same fields as the notify request's ApplicationRegistration, but a distinct type in its own
    /// namespace.
    /// </summary>
    public class ApplicationRegistration
    {
        public string ID { get; set; }
        public string No { get; set; }
    }
}
