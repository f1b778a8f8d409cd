/*
 * Carries the event data for a panel screen request. The connection details and application
 * settings go to the base class. The incoming ReqGetScreen is wrapped in a PanelScreenRequest, and
 * an empty PanelScreenResponse is created for the handler to fill. Request and Response are
 * read-only, so both objects stay fixed for the event.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// PanelScreenRequestのイベント情報を取得するクラスです。
    /// </summary>
    public class PanelScreenRequestEventArgs : AuthDevRequestEventArgs
    {
        /// <summary>
        /// MS・画面表示要求情報のインスタンスを格納します。
        /// </summary>
        private PanelScreenRequest m_Request;
        /// <summary>
        /// MS・画面表示応答情報のインスタンスを格納します。
        /// </summary>
        private PanelScreenResponse m_Response;

        /// <summary>
        /// PanelScreenRequestEventArgsの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="ipAddress">相手端末のアドレス。</param>
        /// <param name="macAddress">MACアドレス。</param>
        /// <param name="functionVersion">各機能のバージョン情報</param>
        /// <param name="request">MS・画面表示要求情報。</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報。</param>
        public PanelScreenRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetScreen request, AuthApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The interface request is wrapped once at construction, so handlers work with the
            // wrapper only.
            m_Request = new PanelScreenRequest(request);
            // An empty response is created so that it is never null when a handler gets it.
            m_Response = new PanelScreenResponse();
        }

        /// <summary>
        /// MS・画面表示要求情報を取得します。
        /// </summary>
        public PanelScreenRequest Request
        {
            // Read-only, so the request seen by every handler is the same instance.
            get { return m_Request; }
        }

        /// <summary>
        /// MS・画面表示応答情報を取得します。
        /// </summary>
        public PanelScreenResponse Response
        {
            // With no setter, a handler writes its answer into this object rather than replacing
            // it.
            get { return m_Response; }
        }

    }
}
