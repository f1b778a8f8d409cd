/*
 * Carries the data for one job-start confirmation event. The device's IP and MAC addresses,
 * function version and application settings go to the PullDevRequestEventArgs base. The
 * constructor wraps the received confirmation request in a JobStartConfirmRequest and creates an
 * empty JobStartConfirmResponse beside it. Both are built once and exposed through read-only
 * properties, so every reader of the same event args sees the same request and response instances.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// JobStartConfirmRequestイベント(カスタムシーケンス)の引数
    /// </summary>
    public class JobStartConfirmEventArgs : PullDevRequestEventArgs
    {
        /// <summary>
        /// デバイスへのリクエスト
        /// </summary>
        private DevRequests.JobStartConfirmRequest m_Request = null;

        /// <summary>
        /// デバイスへのレスポンス
        /// </summary>
        private DevRequests.JobStartConfirmResponse m_Response = null;

        /// <summary>コンストラクタ
        /// </summary>
        /// <param name="ipAddress">デバイスのipアドレス</param>
        /// <param name="macAddress">デバイスのmacアドレス</param>
        /// <param name="functionVersion">デバイスの関数バージョン</param>
        /// <param name="request">動作実行確認要求データ</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報</param>
        public JobStartConfirmEventArgs(String ipAddress, String macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqConfirmStartJobNS.ReqConfirmStartJob request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The raw request is wrapped here, and this wrapper is what the Request property hands
            // out.
            m_Request = new DevRequests.JobStartConfirmRequest(request);
            // Created up front, so Response is never null, even before anything is written to it.
            m_Response = new DevRequests.JobStartConfirmResponse();
        }

        /// <summary>
        /// デバイスへのリクエスト
        /// </summary>
        public DevRequests.JobStartConfirmRequest Request
        {
            // With no setter, the wrapper assigned in the constructor is the one returned for this
            // object's whole lifetime.
            get { return m_Request; }
        }

        /// <summary>
        /// デバイスへのレスポンス
        /// </summary>
        public DevRequests.JobStartConfirmResponse Response
        {
            // Returns the same instance on every call.
            get { return m_Response; }
        }
    }
}
