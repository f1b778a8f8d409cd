/*
 * Carries the data for one job-start event with a browser. The constructor passes the device's IP
 * and MAC addresses, function version and application settings to the PullDevRequestEventArgs
 * base. It wraps the received start-job request in a JobStartWithBrowserRequest and pairs it with
 * a fresh, empty JobStartWithBrowserResponse. Neither reference can be replaced after
 * construction, so all readers of one event args instance share the same request and response.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// JobStartRequestWithBrowserイベント(カスタムシーケンス)の引数
    /// </summary>
    public class JobStartWithBrowserEventArgs : PullDevRequestEventArgs
    {
        /// <summary>
        /// デバイスへのリクエスト
        /// </summary>
        private DevRequests.JobStartWithBrowserRequest m_Request = null;

        /// <summary>
        /// デバイスへのレスポンス
        /// </summary>
        private DevRequests.JobStartWithBrowserResponse m_Response = null;

        /// <summary>コンストラクタ
        /// </summary>
        /// <param name="ipAddress">デバイスのipアドレス</param>
        /// <param name="macAddress">デバイスのmacアドレス</param>
        /// <param name="functionVersion">デバイスの関数バージョン</param>
        /// <param name="request">動作実行要求データ</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報</param>
        public JobStartWithBrowserEventArgs(String ipAddress, String macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqStartJobNS.ReqStartJob request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Only the wrapper is kept and exposed, not the raw request passed in.
            m_Request = new DevRequests.JobStartWithBrowserRequest(request);
            // The response exists from construction, so a reader of Response always gets an object
            // rather than null.
            m_Response = new DevRequests.JobStartWithBrowserResponse();
        }

        /// <summary>
        /// デバイスへのリクエスト
        /// </summary>
        public DevRequests.JobStartWithBrowserRequest Request
        {
            // Read-only, so it always returns the wrapper built in the constructor.
            get { return m_Request; }
        }

        /// <summary>
        /// デバイスへのレスポンス
        /// </summary>
        public DevRequests.JobStartWithBrowserResponse Response
        {
            // Each call yields the same response instance created in the constructor.
            get { return m_Response; }
        }
    }
}
