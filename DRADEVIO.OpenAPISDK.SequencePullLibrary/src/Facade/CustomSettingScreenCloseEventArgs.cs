/*
 * Carries one custom-setting-screen-close request from a device to its handler. The constructor
 * passes the sender's IP and MAC address, extension function version and application settings to
 * PullDevRequestEventArgs. It then wraps the raw ReqNotifyCustomData in a
 * CustomSettingScreenCloseRequest and creates a fresh CustomSettingScreenCloseResponse. The
 * handler reads Request and fills in Response. Both fields are set only in the constructor, so
 * each property returns the same instance for the object's lifetime.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// カスタム設定画面が閉じられたときのイベントハンドラの情報をあらわします。
    /// </summary>
    public class CustomSettingScreenCloseEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.CustomSettingScreenCloseRequest m_Request;
        private DevRequests.CustomSettingScreenCloseResponse m_Response;
        
        /// <summary>
        /// CustomSettingScreenCloseEventArgsクラスのコンストラクタ
        /// </summary>
        /// <param name="ipAddress">要求元のMFPのIPアドレス情報をあらわす文字列</param>
        /// <param name="macAddress">要求元のMFPのMACアドレス情報をあらわす文字列</param>
        /// <param name="functionVersion">要求元のアプリケーションの拡張機能バージョン</param>
        /// <param name="request">要求内容</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報</param>
        /// <remarks>
        /// MFPから通知された要求情報をもとにCustomSettingScreenCloseEventArgsの新しいインスタンスを作成します。
        /// </remarks>
        public CustomSettingScreenCloseEventArgs(
            string ipAddress,
            string macAddress, 
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqNotifyCustomDataNS.ReqNotifyCustomData request,
            PullApplicationSettingInfo applicationSettingInfo
        )
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw notification is wrapped once here, so every read of Request sees the same
            // converted object.
            m_Request = new DevRequests.CustomSettingScreenCloseRequest(request);
            // Each event gets its own new response, so values a handler sets for one request never
            // carry into another.
            m_Response = new DevRequests.CustomSettingScreenCloseResponse();
        }

        /// <summary>
        /// 読み取り専用のCustomSettingScreenCloseRequestを取得します。
        /// </summary>
        public DevRequests.CustomSettingScreenCloseRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// 書き込み可能なCustomSettingScreenCloseResponseを取得します。
        /// </summary>
        public DevRequests.CustomSettingScreenCloseResponse Response
        {
            get { return m_Response; }
        }
    }
}
