/*
 * Carries a panel dialog request to handlers. Like the initial panel screen argument, it wraps a
 * ReqGetScreen, here in a PanelDialogRequest, and pairs it with a new PanelDialogResponse; the
 * caller details go to the base class.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Argument of the PanelDialogRequest notification event
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PanelDialogRequestEventHandler(object sender, PanelDialogRequestEventArgs e);

    /// <summary>
    /// パネルダイアログ要求のイベント引数です。
    /// </summary>
    public class PanelDialogRequestEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.PanelDialogRequest m_Request;
        private DevRequests.PanelDialogResponse m_Response;

        /// <summary>
        /// The request wrapper and the empty response are each made once here, so the properties
        /// are never null.
        /// </summary>
        public PanelDialogRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetScreenNS.ReqGetScreen request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new DevRequests.PanelDialogRequest(request);
            m_Response = new DevRequests.PanelDialogResponse();
        }

        public DevRequests.PanelDialogRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// Returns one fixed instance, so anything a handler writes to it remains visible on this
        /// argument.
        /// </summary>
        public DevRequests.PanelDialogResponse Response
        {
            get { return m_Response; }
        }
    }
}
