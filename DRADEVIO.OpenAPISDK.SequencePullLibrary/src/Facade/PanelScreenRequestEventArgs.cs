/*
 * Carries a device's panel screen request to event handlers: the constructor wraps the received
 * ReqGetScreen in a PanelScreenRequest and creates a PanelScreenResponse, and both are exposed
 * through read-only properties.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Argument of the event of type PanelScreenRequest
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void PanelScreenRequestEventHandler(object sender, PanelScreenRequestEventArgs e);

    /// <summary>
    /// パネル画面要求のイベント引数です。
    /// </summary>
    public class PanelScreenRequestEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.PanelScreenRequest m_Request;
        private DevRequests.PanelScreenResponse m_Response;

        /// <summary>
        /// Address, function version and settings go to the base class; only the request is wrapped
        /// here.
        /// </summary>
        public PanelScreenRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetScreenNS.ReqGetScreen request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new DevRequests.PanelScreenRequest(request);
            // Creating the response up front means Response is never null, and with no setter
            // handlers cannot swap it for another object.
            m_Response = new DevRequests.PanelScreenResponse();
        }

        public DevRequests.PanelScreenRequest Request
        {
            get { return m_Request; }
        }

        public DevRequests.PanelScreenResponse Response
        {
            get { return m_Response; }
        }
    }
}
