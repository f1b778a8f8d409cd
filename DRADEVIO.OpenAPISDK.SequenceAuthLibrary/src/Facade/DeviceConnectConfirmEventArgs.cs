/*
 * Carries the event data for a device connection confirmation. Addresses, the function version and
 * the application settings go to the base class. The incoming ReqConfirmConnect is wrapped in a
 * DeviceConnectConfirmRequest, and an empty DeviceConnectConfirmResponse is prepared. A handler
 * reads Request and fills in Response, and neither property can be reassigned.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// DeviceConnectConfirmのイベント情報を取得するクラスです。
    /// </summary>
    public class DeviceConnectConfirmEventArgs : AuthDevRequestEventArgs
    {
        /// <summary>
        /// デバイス接続確認要求情報のインスタンスを格納します。
        /// </summary>
        private DeviceConnectConfirmRequest m_Request;
        /// <summary>
        /// デバイス接続確認応答情報のインスタンスを格納します。
        /// </summary>
        private DeviceConnectConfirmResponse m_Response;

        /// <summary>
        /// DeviceConnectConfirmEventArgsの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="ipAddress">相手端末のアドレス。</param>
        /// <param name="macAddress">MACアドレス。</param>
        /// <param name="functionVersion">各機能のバージョン情報</param>
        /// <param name="request">MS・デバイス接続確認要求情報</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報。</param>
        public DeviceConnectConfirmEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqConfirmConnect request, AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw interface request is converted once here, and handlers only see the wrapper.
            m_Request = new DeviceConnectConfirmRequest(request);
            // The response starts empty so that a handler always receives an object to fill rather
            // than null.
            m_Response = new DeviceConnectConfirmResponse();
        }

        /// <summary>
        /// DeviceConnectConfirm要求情報を取得します。
        /// </summary>
        public DeviceConnectConfirmRequest Request
        {
            // There is no setter, so the request object stays the same for the life of the event.
            get { return m_Request; }
        }

        /// <summary>
        /// DeviceConnectConfirm応答情報を取得します。
        /// </summary>
        public DeviceConnectConfirmResponse Response
        {
            // Handlers change this existing response object in place; they cannot swap in a new
            // one.
            get { return m_Response; }
        }

    }
}
