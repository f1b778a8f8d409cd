/*
 * Carries the request for the initial panel screen. Unlike the screen-items arguments, it is built
 * from a ReqGetScreen and uses the general PanelScreenRequest and PanelScreenResponse types rather
 * than ones named for the initial screen.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// Event argument at the time of event of InitialPanelScreenRequest
    /// </summary>
    /// <param name="sender">Instance of the sender</param>
    /// <param name="e">Argument of the event</param>
    public delegate void InitialPanelScreenRequestEventHandler(object sender, InitialPanelScreenRequestEventArgs e);

    /// <summary>
    /// 初期パネル画面要求のイベント引数です。
    /// </summary>
    public class InitialPanelScreenRequestEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.PanelScreenRequest m_Request;
        private DevRequests.PanelScreenResponse m_Response;

        /// <summary>
        /// Both the request wrapper and the empty response are created here and never replaced
        /// afterwards.
        /// </summary>
        public InitialPanelScreenRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, IF.ReqGetScreenNS.ReqGetScreen request, CommonLibrary.Facade.PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new DevRequests.PanelScreenRequest(request);
            m_Response = new DevRequests.PanelScreenResponse();
        }

        public DevRequests.PanelScreenRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// Handlers fill this object in; the property has no setter, so the instance itself stays
        /// fixed.
        /// </summary>
        public DevRequests.PanelScreenResponse Response
        {
            get { return m_Response; }
        }
    }
}
