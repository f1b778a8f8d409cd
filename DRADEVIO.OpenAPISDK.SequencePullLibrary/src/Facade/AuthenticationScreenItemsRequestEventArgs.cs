/*
 * Carries one authentication-screen items request to its handlers. The constructor passes the
 * address, function version and application settings to PullDevRequestEventArgs, wraps the raw
 * ReqGetData in a typed request and pairs it with a newly created response object.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Callback type used by the AuthenticationScreenItems event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void AuthenticationScreenItemsRequestEventHandler(object sender, AuthenticationScreenItemsRequestEventArgs e);

    /// <summary>
    /// 認証画面の表示項目要求のイベント引数です。
    /// </summary>
    public class AuthenticationScreenItemsRequestEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.AuthenticationScreenItemsRequest m_Request;
        private DevRequests.AuthenticationScreenItemsResponse m_Response;

        /// <summary>
        /// Both objects are built once, here, and nothing reassigns them, so neither property can
        /// return null or a different instance later.
        /// </summary>
        public AuthenticationScreenItemsRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetDataNS.ReqGetData request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new DevRequests.AuthenticationScreenItemsRequest(request);
            m_Response = new DevRequests.AuthenticationScreenItemsResponse();
        }

        public DevRequests.AuthenticationScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// Returns the same object on every read, so whatever one handler sets on it is still there
        /// for anyone who reads this argument afterwards.
        /// </summary>
        public DevRequests.AuthenticationScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }
}
