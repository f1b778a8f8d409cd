/*
 * Builds the event data for a device's ReqGetControlData request. The message is wrapped in a
 * SearchSelectionListItemsRequest and paired with a new, empty SearchSelectionListItemsResponse.
 * The device's IP address, MAC address, function version and application settings are passed
 * unchanged to the AuthDevRequestEventArgs base. Both objects are created once in the constructor
 * and are reachable only through getters. A handler reads the wrapped request and fills in the
 * provided Response in place, since it cannot swap in another instance.
 */
using System.Net.Sockets;

using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary;

using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MediaInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// 検索選択リスト項目取得要求を管理するクラスです。
    /// </summary>
    public class SearchSelectionListItemsRequestEventArgs : AuthDevRequestEventArgs
    {
        #region メンバ変数
        /// <summary>
        /// Fixed at construction; neither field has a setter.
        /// </summary>
        private SearchSelectionListItemsRequest m_Request;
        private SearchSelectionListItemsResponse m_Response;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>
        /// <param name="ipAddress">取得要求を行ったデバイスのIPアドレス</param>
        /// <param name="macAddress">取得要求を行ったデバイスのMAC Address</param>
        /// <param name="functionVersion">取得要求を行ったデバイスの対応機能</param>
        /// <param name="request">認証端末に対応した取得要求の要求</param>
        public SearchSelectionListItemsRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetControlData request, AuthApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The raw ReqGetControlData is wrapped here, so handlers work only with the wrapper.
            m_Request = new SearchSelectionListItemsRequest(request);
            // Starts empty and is filled in by whoever handles the event.
            m_Response = new SearchSelectionListItemsResponse();
        }
        #endregion

        #region プロパティ (編集不可)
        /// <summary>
        /// 項目要求オブジェクトを取得します。
        /// </summary>
        public SearchSelectionListItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// 応答オブジェクトを取得します。
        /// </summary>
        public SearchSelectionListItemsResponse Response
        {
            get { return m_Response; }
        }
        #endregion
    }
}
