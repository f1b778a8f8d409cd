/*
 * Event arguments for validating input controls. The base class holds the device IP address,
 * device address, function version and application settings. The constructor wraps the raw
 * ReqGetData message in an InputControlValidateRequest and creates an empty response for the event
 * handler to fill. Neither property has a setter, so a handler answers by changing the response
 * object in place.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    using Facade = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade;
    using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

    /// <summary>
    /// 入力コントロールのバリデートのイベント引数を表します。
    /// </summary>
    public class InputControlValidateEventArgs : Facade.AuthDevRequestEventArgs
    {
        /// <summary>
        /// 受信した要求を表します。
        /// </summary>
        private Facade.DevRequests.InputControlValidateRequest m_Request;


        /// <summary>
        /// 要求に対する応答を表します。
        /// </summary>
        private Facade.DevRequests.InputControlValidateResponse m_Response;

        #region メソッド

		/// <summary>
		/// インスタンスを作成する。
		/// </summary>
		/// <param name="ipAddress">デバイスのIPアドレス。</param>
		/// <param name="macAddress">デバイスのアドレス。</param>
		/// <param name="functionVersion">機能バージョン。</param>
		/// <param name="request">デバイスから受けたリクエスト。</param>
		/// <param name="applicationSettingInfo">アプリケーション設定情報</param>
        public InputControlValidateEventArgs(string ipAddress, string macAddress,
		IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetDataNS.ReqGetData request, CommonLibrary.Facade.AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw message is handed to the request wrapper here, so the request is ready
            // before any handler sees these arguments.
            m_Request = new Facade.DevRequests.InputControlValidateRequest(request);
            // The response starts with its defaults; whatever the handler sets on it is what these
            // arguments carry back.
            m_Response = new Facade.DevRequests.InputControlValidateResponse();
        }


        #endregion

        #region プロパティ


        /// <summary>
        /// 入力コントロールのバリデートのリクエストを表します。
        /// </summary>
        public Facade.DevRequests.InputControlValidateRequest Request
        {
            get { return (this.m_Request); }
        }


        /// <summary>
        /// 入力コントロールのバリデートのレスポンスを表します。
        /// </summary>
        public Facade.DevRequests.InputControlValidateResponse Response
        {
            get { return (this.m_Response); }
        }

        #endregion
    }
}
