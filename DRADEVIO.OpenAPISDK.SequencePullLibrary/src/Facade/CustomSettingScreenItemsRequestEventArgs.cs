/*
 * Carries a custom-setting screen items request. The constructor wraps the ReqGetData in a typed
 * request and creates an empty response object for handlers to fill. Everything else about the
 * caller goes to PullDevRequestEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Callback type used by the CustomSettingScreenItems event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void CustomSettingScreenItemsRequestEventHandler(System.Object sender, CustomSettingScreenItemsRequestEventArgs e);

    /// <summary>
    /// カスタム設定画面の表示項目要求のイベント引数です。
    /// </summary>
    public class CustomSettingScreenItemsRequestEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.CustomSettingScreenItemsRequest m_Request;
        /// <summary>
        /// Created empty in the constructor and never reassigned, so it holds exactly what handlers
        /// put into it.
        /// </summary>
        private DevRequests.CustomSettingScreenItemsResponse m_Response;

        public CustomSettingScreenItemsRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetDataNS.ReqGetData request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new DevRequests.CustomSettingScreenItemsRequest(request);
            m_Response = new DevRequests.CustomSettingScreenItemsResponse();
        }

        /// <summary>
        /// Read-only view of the wrapped request; the raw ReqGetData is only handed to its
        /// constructor.
        /// </summary>
        public DevRequests.CustomSettingScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        public DevRequests.CustomSettingScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }
}
