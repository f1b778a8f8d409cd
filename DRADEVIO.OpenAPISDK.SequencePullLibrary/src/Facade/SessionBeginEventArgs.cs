/*
 * Carries one session-begin request from a pull device: the constructor hands address, version and
 * settings to the PullDevRequestEventArgs base, wraps the incoming ReqConnect in a
 * SessionBeginRequest and pairs it with a new SessionBeginResponse, both exposed read-only.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using SEQFUNCVER = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using SEQREQCONECT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    /// SessionBegin Event
    /// </summary>
    public class SessionBeginEventArgs : PullDevRequestEventArgs
    {
        private DevRequests.SessionBeginRequest m_Request;
        private DevRequests.SessionBeginResponse m_Response;

        public SessionBeginEventArgs(string ipAddress, string macAddress, SEQFUNCVER functionVersion, SEQREQCONECT request, PullApplicationSettingInfo appllcationSettingInfo) : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            // The raw ReqConnect is not kept in this class; it is reachable only through the
            // wrapper built here.
            m_Request = new DevRequests.SessionBeginRequest(request);
            // Created up front so Response is never null and every read returns this same
            // instance.
            m_Response = new DevRequests.SessionBeginResponse();
        }

        /// <summary>
        /// reqConnect info
        /// </summary>
        public DevRequests.SessionBeginRequest Request { get { return m_Request; } }

        /// <summary>
        /// Response
        /// </summary>
        public DevRequests.SessionBeginResponse Response { get { return m_Response; } }
    }
}
