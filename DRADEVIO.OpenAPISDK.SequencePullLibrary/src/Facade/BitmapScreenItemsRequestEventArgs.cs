/*
 * Hands a bitmap-screen items request to subscribed handlers. A typed request is built from the
 * raw ReqGetData and paired with an empty response object; the address, function version and
 * settings go to the base class.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Callback type used by the BitmapScreenItems event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void BitmapScreenItemsRequestEventHandler(System.Object sender, BitmapScreenItemsRequestEventArgs e);

    /// <summary>
    /// ビットマップ画面の表示項目要求のイベント引数です。
    /// </summary>
    public class BitmapScreenItemsRequestEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.BitmapScreenItemsRequest m_Request;
        private DevRequests.BitmapScreenItemsResponse m_Response;

        /// <summary>
        /// Request and response exist from construction on, so neither property ever returns null
        /// for an argument built here.
        /// </summary>
        public BitmapScreenItemsRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetDataNS.ReqGetData request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new DevRequests.BitmapScreenItemsRequest(request);
            m_Response = new DevRequests.BitmapScreenItemsResponse();
        }

        public DevRequests.BitmapScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// Getter only: handlers can change what the response holds but cannot replace the object
        /// itself.
        /// </summary>
        public DevRequests.BitmapScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }
}
