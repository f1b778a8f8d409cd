/*
 * Event data for two kinds of requests that arrive from a device: one asks for panel dialog items
 * and one asks for function limitations. Each constructor passes the sender's addresses, version
 * and settings to the AuthDevRequestEventArgs base. It then wraps the raw protocol message in a
 * facade request object and creates the matching response object. Both are exposed read-only, so a
 * handler fills in the response object it is given and cannot replace it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class PanelDialogItemsRequestEventArgs : AuthDevRequestEventArgs
    {
        private PanelDialogItemsRequest m_Request;
        private PanelDialogItemsResponse m_Response;

        /// <summary>
        /// 到着したリクエストの発信者の情報と受信したリクエスト情報を渡して、PanelDialogItemsRequestEventArgsを初期化します。
        /// </summary>
        /// <param name="ipAddress">発信者のIPアドレス</param>
        /// <param name="macAddress">発信者のMacアドレス</param>
        /// <param name="functionVersion">バージョン情報</param>
        /// <param name="request">受信したリクエスト情報</param>
        /// <param name="applicationSettingInfo">アプリケーションの設定情報</param>
        /// <exception cref="SDKLibraryArgumentNullException"></exception>
        public PanelDialogItemsRequestEventArgs(String ipAddress, String macAddress,
            FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData request, AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw ReqGetData message is wrapped once here, and handlers read it through
            // Request.
            this.m_Request = new PanelDialogItemsRequest(request);
            // Created empty, ready for the handler to fill in.
            this.m_Response = new PanelDialogItemsResponse();
        }
        public PanelDialogItemsRequest Request
        {
            get { return m_Request; }
        }

        public PanelDialogItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    /// <summary>
    /// 型のデータに変換した機能制限請求のリクエストです。
    /// </summary>
    public class FunctionLimitationRequestEventArgs : AuthDevRequestEventArgs
    {
        private FunctionLimitationRequest m_Request;
        private FunctionLimitationResponse m_Response;

        /// <summary>
        /// 到着したリクエストの発信者の情報と受信したリクエスト情報を渡して、機能制限リクエストのイベントデータを初期化します。
        /// </summary>
        /// <param name="ipAddress">発信者のIPアドレス</param>
        /// <param name="macAddress">発信者のMacアドレス</param>
        /// <param name="functionVersion">バージョン情報</param>
        /// <param name="request">受信したリクエスト情報</param>
        /// <param name="applicationSettingInfo">アプリケーションの設定情報</param>
        /// <exception cref="SDKLibraryArgumentNullException"></exception>
        public FunctionLimitationRequestEventArgs(String ipAddress, String macAddress,
            FunctionVersion functionVersion,
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation request, AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            this.m_Request = new FunctionLimitationRequest(request);
            // Depends on m_Request being set on the line before: the response is created for the
            // same user ID that the request carries.
            this.m_Response = new FunctionLimitationResponse(m_Request.UserID);
        }
        public FunctionLimitationRequest Request
        {
            get { return m_Request; }
        }

        public FunctionLimitationResponse Response
        {
            get { return m_Response; }
        }
    }
}
