/*
 * Event data for a browser-based authentication request. It builds the request wrapper from the
 * incoming ReqAuthenticate and an empty response for the handler to fill. Connection details and
 * settings are passed to AuthDevRequestEventArgs.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class UserAuthenticateWithBrowserEventArgs : AuthDevRequestEventArgs
    {
        private UserAuthenticateWithBrowserRequest m_Request;
        private UserAuthenticateWithBrowserResponse m_Response;

        /// <summary>
        /// Any exception from the request wrapper's parsing happens here, before the event is
        /// raised.
        /// </summary>
        public UserAuthenticateWithBrowserEventArgs(String ipAddress, String macAddress, FunctionVersion functionVersion, ReqAuthenticate request, AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new UserAuthenticateWithBrowserRequest(request);
            // Starts empty; the event handler is expected to fill it through the Response
            // property.
            m_Response = new UserAuthenticateWithBrowserResponse();
        }

        public UserAuthenticateWithBrowserRequest Request
        {
            get { return m_Request; }
        }

        public UserAuthenticateWithBrowserResponse Response
        {
            get { return m_Response; }
        }
    }
}
