/*
 * Event argument for an application authentication request that comes with a panel screen. The
 * base constructor first converts the function version. This constructor then wraps the incoming
 * ReqAuthenticate in an ApplicationAuthenticateWithScreenRequest, which parses it at once, and
 * creates a new ApplicationAuthenticateResponse.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// アプリケーション認証画面呼出し要求イベント引数
    /// </summary>
    public class ApplicationAuthenticateWithScreenEventArgs : PullDevRequestEventArgs
    {
        ApplicationAuthenticateWithScreenRequest m_Request;
        ApplicationAuthenticateResponse m_Response;

        public ApplicationAuthenticateWithScreenEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ReqAuthenticate request, PullApplicationSettingInfo applicationSettingInfo) :
            base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new ApplicationAuthenticateWithScreenRequest(request);
            // The response is created here and exposed through Response, so its values are filled
            // in after construction. A null request makes the request's Parse throw
            // ArgumentNullException, so no event argument is created.
            m_Response = new ApplicationAuthenticateResponse();
        }

        public ApplicationAuthenticateWithScreenRequest Request
        {
            get { return m_Request; }
        }

        public ApplicationAuthenticateResponse Response
        {
            get { return m_Response; }
        }
    }
}
