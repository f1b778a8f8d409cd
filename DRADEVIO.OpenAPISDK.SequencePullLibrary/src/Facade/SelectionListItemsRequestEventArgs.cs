/*
 * Carries one selection list request from a device to its handler, in the same way as the search
 * variant but without a keyword. The constructor passes the sender details and application
 * settings to PullDevRequestEventArgs. It parses the raw ReqGetControlData into a
 * SelectionListItemsRequest and creates an empty SelectionListItemsResponse. Request and Response
 * always return the instances made here.
 */
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Controls;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// 選択項目一覧要求イベントハンドラの情報をあらわします。
    /// </summary>
    public class SelectionListItemsRequestEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.SelectionListItemsRequest m_Request;
        private DevRequests.SelectionListItemsResponse m_Response;

        /// <summary>
        /// SelectionListItemsRequestEventArgsクラスのコンストラクタ
        /// </summary>
        /// <param name="ipAddress">要求元のMFPのIPアドレス情報をあらわす文字列</param>
        /// <param name="macAddress">要求元のMFPのMACアドレス情報をあらわす文字列</param>
        /// <param name="functionVersion">要求元のアプリケーションの拡張機能バージョン</param>
        /// <param name="request">要求内容</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報</param>
        /// <remarks>
        /// MFPから通知された要求情報をもとにSelectionListItemsRequestEventArgsの新しいインスタンスを作成します。
        /// </remarks>
        public SelectionListItemsRequestEventArgs(
            string ipAddress,
            string macAddress,
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqGetControlDataNS.ReqGetControlData request,
            CommonLibrary.Facade.PullApplicationSettingInfo appllcationSettingInfo
        )
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The request's constructor parses immediately: a null request throws
            // ArgumentNullException, and StartIndex becomes the 1-based wire Start minus one, so
            // Start "1" gives 0.
            m_Request = new DevRequests.SelectionListItemsRequest(request);
            // Each event gets its own new response, holding no selections, TotalLength 0 and Ended
            // false until the handler sets them.
            m_Response = new DevRequests.SelectionListItemsResponse();
        }

        /// <summary>
        /// 読み取り専用のSelectionListItemsRequestを取得します。
        /// </summary>
        public DevRequests.SelectionListItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// 書き込み可能なSelectionListItemsResponseを取得します。
        /// </summary>
        public DevRequests.SelectionListItemsResponse Response
        {
            get { return m_Response; }
        }
    }
}
