namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Argument at the time of PanelDialogClose  event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PanelDialogCloseEventHandler(object sender, PanelDialogCloseEventArgs e);

    /// <summary>
    /// パネルダイアログ終了通知のイベント引数です。
    /// </summary>
    public class PanelDialogCloseEventArgs : PullDevReportEventArgs
    {
        private DevRequests.PanelDialogCloseReport m_Report;

        public PanelDialogCloseEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen report, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Report = new DevRequests.PanelDialogCloseReport(report);
        }

        public DevRequests.PanelDialogCloseReport Report
        {
            get { return m_Report; }
        }
    }
}
