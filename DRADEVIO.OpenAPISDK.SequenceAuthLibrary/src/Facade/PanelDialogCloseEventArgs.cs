/*
 * Event data for a panel dialog closing. The connection details go to AuthDevRequestEventArgs, and
 * the device's close report is wrapped once, at construction, in a PanelDialogCloseReport.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// パネルダイアログクローズのイベント引数を表す。
    /// </summary>
    public class PanelDialogCloseEventArgs : AuthDevRequestEventArgs
    {
        /// <summary>
        /// 報告を取得する。
        /// </summary>
        private PanelDialogCloseReport m_Report;

        public PanelDialogCloseEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, RptNotifyCloseScreen report, AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The report is converted here rather than on each read, so every handler that reads
            // Report gets the same object.
            m_Report = new PanelDialogCloseReport(report);
        }

        /// <summary>
        /// 報告を取得する。
        /// </summary>
        public PanelDialogCloseReport Report
        {
            get { return m_Report; }
        }
    }
}
