/*
 * Carries a pull device's disconnect report: the constructor passes address, version and settings
 * to the PullDevReportEventArgs base and wraps the RptDisconnect in a SessionEndReport exposed
 * read-only.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using SEQREPDISCONECT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect;
using SEQFUNCVER = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Connect leave Event
    /// </summary>
    public class SessionEndEventArgs : PullDevReportEventArgs
    {
        private DevRequests.SessionEndReport m_Report;

        public SessionEndEventArgs(string ipAddress, string macAddress, SEQFUNCVER functionVersion, SEQREPDISCONECT report, PullApplicationSettingInfo applicationSettingInfo) : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Built once here, so Report returns the same instance on every read; unlike the
            // session-begin event, no response object exists.
            m_Report = new DevRequests.SessionEndReport(report);
        }

        /// <summary>
        /// rptDisconnect info
        /// </summary>
        public DevRequests.SessionEndReport Report { get { return m_Report; } }
    }
}
