/*
 * Event arguments for a counter notification from a device. The raw request is wrapped once in a
 * CounterNotifyRequest, and a CounterNotifyResponse for the same user is created up front.
 * Handlers therefore fill in one shared response instance, which stays reachable through Response.
 */
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    public class CounterNotifyEvetArgs : AuthDevRequestEventArgs
    {
        private CounterNotifyRequest m_Request;
        private CounterNotifyResponse m_Response;

        public CounterNotifyEvetArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqNotifyCounter requset, AuthApplicationSettingInfo applicationSettingInfo)
            : base (ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new CounterNotifyRequest(requset);
            // Reads requset.User.ID directly, so a request without a User object ends here with a
            // NullReferenceException.
            m_Response = new CounterNotifyResponse(requset.User.ID);
        }

        public CounterNotifyRequest Request
        {
            get
            {
                return m_Request;
            }
        }

        public CounterNotifyResponse Response
        {
            get
            {
                return m_Response;
            }
        }
    }
}
