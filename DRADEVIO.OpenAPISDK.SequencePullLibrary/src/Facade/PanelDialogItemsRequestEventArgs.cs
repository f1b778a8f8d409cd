/*
 * Event data for a panel dialog items request, pairing a PanelDialogItemsRequest parsed from the
 * incoming message with an empty PanelDialogItemsResponse for the handler to fill. It also hides
 * the inherited ApplicationSettingInfo: the new property returns null and is kept out of editor
 * listings.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    using System.ComponentModel;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
    using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
    using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

    /// <summary>
    /// パネルダイアログ要素の表示要求時の付属情報です。
    /// </summary>
    public class PanelDialogItemsRequestEventArgs : PullDevRequestEventArgs
    {
        /// <summary>
        /// Built once in the constructor and exposed through a getter with no setter, so the
        /// handler cannot swap it.
        /// </summary>
        PanelDialogItemsRequest m_Request;

        PanelDialogItemsResponse m_Response;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="ipAddress">IPアドレス</param>
        /// <param name="macAddress">MACアドレス</param>
        /// <param name="functionVersion">機能バージョン</param>
        /// <param name="request">パネルダイアログ要素の表示要求リクエスト情報</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報</param>
        public PanelDialogItemsRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetData request, PullApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            m_Request = new PanelDialogItemsRequest(request);
            // The response starts with empty text, no icon and no buttons.
            m_Response = new PanelDialogItemsResponse();
        }

        /// <summary>
        /// 要求情報を取得します。
        /// </summary>
        public PanelDialogItemsRequest Request
        {
            get
            {
                return m_Request;
            }
        }

        /// <summary>
        /// 要求に対する応答情報を取得します。
        /// </summary>
        public PanelDialogItemsResponse Response
        {
            get
            {
                return m_Response;
            }
        }

        /// <summary>
        /// SDKユーザーに非表示とするため常にnullを返します
        /// </summary>
        /// <returns>nullを返します。</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new PullApplicationSettingInfo ApplicationSettingInfo
        {
            // Because this uses new rather than override, code that holds the object as
            // PullDevRequestEventArgs still reaches the base property; only access through this
            // type gets null.
            get { return null; }
        }
    }
}
