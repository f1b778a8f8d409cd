namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Validation signal to the event change signal of all the items of assortment setting dialog
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PanelScreenValidateEventHandler(object sender, PanelScreenValidateEventArgs e);

    /// <summary>
    /// パネル画面の入力値検証要求のイベント引数です。
    /// </summary>
    public class PanelScreenValidateEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.PanelScreenValidateRequest m_Request;
        private DevRequests.PanelScreenValidateResponse m_Response;

        public PanelScreenValidateEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqNotifyScreenDataNS.ReqNotifyScreenData request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new DevRequests.PanelScreenValidateRequest(request);
            m_Response = new DevRequests.PanelScreenValidateResponse();
        }

        public DevRequests.PanelScreenValidateRequest Request
        {
            get { return m_Request; }
        }

        public DevRequests.PanelScreenValidateResponse Response
        {
            get { return m_Response; }
        }
    }
}
