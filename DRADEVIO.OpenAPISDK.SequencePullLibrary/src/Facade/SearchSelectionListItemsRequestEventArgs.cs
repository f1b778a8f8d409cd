/*
 * Carries one keyword search for selection list candidates from a device to its handler. The
 * constructor passes the sender details and application settings to PullDevRequestEventArgs. It
 * parses the raw ReqGetControlData into a SearchSelectionListItemsRequest and creates an empty
 * SearchSelectionListItemsResponse for the handler to fill. Request and Response always return the
 * instances made here.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// 選択項目の候補の検索要求イベントの情報をあらわします。
    /// </summary>
    public class SearchSelectionListItemsRequestEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.SearchSelectionListItemsRequest m_Request;
        private DevRequests.SearchSelectionListItemsResponse m_Response;

        /// <summary>
        /// SearchSelectionListItemsRequestEventArgsクラスのコンストラクタ
        /// </summary>
        /// <param name="ipAddress">要求元のMFPのIPアドレス情報をあらわす文字列</param>
        /// <param name="macAddress">要求元のMFPのMACアドレス情報をあらわす文字列</param>
        /// <param name="functionVersion">要求元のアプリケーションの拡張機能バージョン</param>
        /// <param name="request">要求内容</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報</param>
        /// <remarks>
        /// MFPから通知された要求情報をもとにSearchSelectionListItemsRequestEventArgsの新しいインスタンスを作成します。
        /// </remarks>
        public SearchSelectionListItemsRequestEventArgs(
            string ipAddress, 
            string macAddress,
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqGetControlDataNS.ReqGetControlData request,
            CommonLibrary.Facade.PullApplicationSettingInfo appllcationSettingInfo
        )
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // Parsing happens here, so a null request raises ArgumentNullException, and a
            // non-numeric Start or Length raises from int.Parse before the constructor completes.
            m_Request = new DevRequests.SearchSelectionListItemsRequest(request);
            // Starts with TotalLength 0, Ended false and no selections, so a handler that adds
            // nothing leaves an empty page.
            m_Response = new DevRequests.SearchSelectionListItemsResponse();
        }

        /// <summary>
        /// 読み取り専用のSearchSelectionListItemsRequestを取得します。
        /// </summary>
        public DevRequests.SearchSelectionListItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// 書き込み可能なSearchSelectionListItemsResponseを取得します。
        /// </summary>
        public DevRequests.SearchSelectionListItemsResponse Response
        {
            get { return m_Response; }
        }
    }
}
