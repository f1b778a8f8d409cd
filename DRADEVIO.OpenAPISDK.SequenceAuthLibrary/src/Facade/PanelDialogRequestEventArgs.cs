/*
 * Event arguments for a panel dialog request. The base class holds the device IP address, device
 * address, function version and application settings. The constructor wraps the raw ReqGetScreen
 * message in a PanelDialogRequest and creates an empty PanelDialogResponse. The properties are
 * read-only, so a handler fills in the response object it is given and cannot replace it.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    using Facade = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
    using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

    /// <summary>
    /// パネルダイアログリクエスト表示モードのイベント引数を表します。
    /// </summary>
     public class PanelDialogRequestEventArgs : Facade.AuthDevRequestEventArgs
    {
        /// <summary>
        /// リクエストを表します。
        /// </summary>
        private Facade.DevRequests.PanelDialogRequest m_Request;


        /// <summary>
        /// レスポンスを表します。
        /// </summary>
        private Facade.DevRequests.PanelDialogResponse m_Response;


        /// <summary>
        /// インスタンスを作成する。
        /// </summary>
        /// <param name="ipAddress">デバイスのIPアドレス。</param>
        /// <param name="macAddress">デバイスのアドレス。</param>
        /// <param name="functionVersion">機能バージョン。</param>
        /// <param name="request">引数。</param>
        /// <param name="appllcationSettingInfo">アプリケーション設定情報</param>
        public PanelDialogRequestEventArgs(string ipAddress, string macAddress,
		IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetScreenNS.ReqGetScreen request,
		CommonLibrary.Facade.AuthApplicationSettingInfo appllcationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The screen request is wrapped as soon as the arguments are built, so handlers only
            // ever see the wrapper and not the raw message.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests.PanelDialogRequest(request);
            // The response starts empty; its contents are whatever the handler sets on this
            // instance.
            m_Response = new Facade.DevRequests.PanelDialogResponse();
        }


        /// <summary>
        /// リクエストを取得する。
        /// </summary>
        public Facade.DevRequests.PanelDialogRequest Request
        {
            get { return this.m_Request; }
        }


        /// <summary>
        /// レスポンスを取得する。
        /// </summary>
        public Facade.DevRequests.PanelDialogResponse Response
        {
            get { return this.m_Response; }
        }

    }
}
