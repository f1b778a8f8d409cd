/*
 * Packages one authentication request for event handlers: the constructor passes the IP address,
 * MAC address, function version and application settings to the base class, wraps the incoming
 * ReqAuthenticate in an ApplicationAuthenticateRequest and creates an empty
 * ApplicationAuthenticateResponse. Handlers read Request and fill in Response, and both objects
 * are created once and exposed only through getters.
 */
using System;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    public class ApplicationAuthenticateEventArgs : PullDevRequestEventArgs
    {
        private ApplicationAuthenticateRequest m_Request;
        private ApplicationAuthenticateResponse m_Response;

        public ApplicationAuthenticateEventArgs(String ipAddress, String macAddress, FunctionVersion functionVersion, ReqAuthenticate request, PullApplicationSettingInfo applicationSettingInfo)
        : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new ApplicationAuthenticateRequest(request);
            // Response hands back this same instance on every read, so values a handler sets
            // through it stay on the event args.
            m_Response = new ApplicationAuthenticateResponse();
        }

        public ApplicationAuthenticateRequest Request
        {
            get { return m_Request; }
        }

        public ApplicationAuthenticateResponse Response
        {
            get { return m_Response; }
        }
    }
}
