/*
 * Carries a directory-screen items request to handlers. A ReqGetData is wrapped in a typed
 * request, a fresh response object is paired with it, and the shared caller details go to the base
 * class.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Callback type used by the DirectoryScreenItems event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void DirectoryScreenItemsRequestEventHandler(System.Object sender, DirectoryScreenItemsRequestEventArgs e);

    /// <summary>
    /// ディレクトリ画面の表示項目要求のイベント引数です。
    /// </summary>
    public class DirectoryScreenItemsRequestEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.DirectoryScreenItemsRequest m_Request;
        private DevRequests.DirectoryScreenItemsResponse m_Response;

        /// <summary>
        /// Each new argument gets its own response object, so separate requests never share one.
        /// </summary>
        public DirectoryScreenItemsRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetDataNS.ReqGetData request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new DevRequests.DirectoryScreenItemsRequest(request);
            m_Response = new DevRequests.DirectoryScreenItemsResponse();
        }

        public DevRequests.DirectoryScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// The same instance comes back on every read, so changes a handler makes through it stay
        /// on this argument.
        /// </summary>
        public DevRequests.DirectoryScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }
}
