/*
 * Carries one multi-level user authentication call from a device to its handler. The base class
 * gets the caller's IP and MAC addresses, the function version and the application settings. This
 * class adds a request object built from the raw ReqAuthenticate and an empty response for the
 * handler to fill.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class MultiLevelUserAuthenticateEventArgs : AuthDevRequestEventArgs
    {
        private MultiLevelUserAuthenticateRequest m_Request;
        private MultiLevelUserAuthenticateResponse m_Response;

        public MultiLevelUserAuthenticateEventArgs(string ipAddress, string macAddress,
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqAuthenticateNS.ReqAuthenticate request, AuthApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The request object is built from the raw message here, once per event.
            m_Request = new MultiLevelUserAuthenticateRequest(request);
            // The response starts empty; the handler fills it through the Response property, which
            // has no setter.
            m_Response = new MultiLevelUserAuthenticateResponse();
        }

        public MultiLevelUserAuthenticateRequest Request { get { return m_Request; } }
        public MultiLevelUserAuthenticateResponse Response { get { return m_Response; } }
    }
}
