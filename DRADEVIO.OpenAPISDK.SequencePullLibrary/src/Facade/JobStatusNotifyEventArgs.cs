/*
 * Carries one job status report from a device to its handler. The constructor hands the sender's
 * IP and MAC address, function version and application settings to PullDevReportEventArgs. It
 * wraps the raw RptJobStatus in a JobStatusNotifyReport, exposed read-only through Report. Unlike
 * the request event arguments, it creates no response object.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// ジョブ状態通知イベントハンドラの情報をあらわします。
    /// </summary>
    public class JobStatusNotifyEventArgs : PullDevReportEventArgs
    {
        private DevRequests.JobStatusNotifyReport m_Report;

        /// <summary>
        /// JobStatusNotifyEventArgsクラスのコンストラクタ
        /// </summary>
        /// <param name="ipAddress">通知元のMFPのIPアドレス情報をあらわす文字列</param>
        /// <param name="macAddress">通知元のMFPのMACアドレス情報をあらわす文字列</param>
        /// <param name="functionVersion">通知元アプリケーションの拡張機能バージョン</param>
        /// <param name="report">通知内容</param>
        /// <param name="applicationSettingInfo">アプリケーション設定情報</param>
        /// <remarks>
        /// MFPのジョブ状態通知の情報をもとにJobStatusNotifyEventArgsの新しいインスタンスを作成します。
        /// </remarks>
        public JobStatusNotifyEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.RptJobStatusNS.RptJobStatus report, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Wrapped once at construction; Report returns this same instance every time.
            m_Report = new DevRequests.JobStatusNotifyReport(report);
        }

        /// <summary>
        /// 読み取り専用のDevRequests.JobStatusNotifyReport値を取得します。
        /// </summary>
        public DevRequests.JobStatusNotifyReport Report
        {
            get { return m_Report; }
        }

    }
}
