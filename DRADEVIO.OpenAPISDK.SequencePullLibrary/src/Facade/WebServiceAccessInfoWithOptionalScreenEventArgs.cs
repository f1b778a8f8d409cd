/*
 * Event argument for an authentication service request. The base class first converts the function
 * version. This constructor then wraps the ReqAuthenticate in a
 * WebServiceAccessInfoWithOptionalScreenRequest, which parses it at once, and creates a
 * WebServiceAccessInfoWithOptionalScreenResponse that receivers reach through Response.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// 認証サービス要求イベント引数
    /// </summary>
    public class WebServiceAccessInfoWithOptionalScreenEventArgs : PullDevRequestEventArgs
    {
        WebServiceAccessInfoWithOptionalScreenRequest m_Request;
        WebServiceAccessInfoWithOptionalScreenResponse m_Response;

        public WebServiceAccessInfoWithOptionalScreenEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ReqAuthenticate request, PullApplicationSettingInfo applicationSettingInfo) :
            base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // A null request makes the request's Parse throw ArgumentNullException, so no event
            // argument is created.
            m_Request = new WebServiceAccessInfoWithOptionalScreenRequest(request);
            // The response starts as failed with ErrorUnknown until its values are set.
            m_Response = new WebServiceAccessInfoWithOptionalScreenResponse();
        }

        public WebServiceAccessInfoWithOptionalScreenRequest Request
        {
            get { return m_Request; }
        }

        public WebServiceAccessInfoWithOptionalScreenResponse Response
        {
            get { return m_Response; }
        }
    }
}
