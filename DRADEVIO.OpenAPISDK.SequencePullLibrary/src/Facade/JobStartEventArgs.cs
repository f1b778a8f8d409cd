using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using IF          = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    /// <summary>
    ///  This class is used to contain parameters for ReqStartJob API to facade layer.
    /// </summary>
    public class JobStartEventArgs : PullDevRequestEventArgs
    {
        /// <summary>
        ///  Request DevRequest object of JobStartEventArgs's property.
        /// </summary>
        private JobStartRequest m_Request;

        /// <summary>
        /// Response DevResponse object of JobStartEventArgs's property.
        /// </summary>
        private JobStartResponse m_Response;

        /// <summary>
        /// This method is used to create new instance.
        /// </summary>
        /// <param name="ipAddress">In network for the remote network client IP address.</param>
        /// <param name="macAddress">In network for the remote network client MAC address.</param>
        /// <param name="functionVersion">The function version of the current device to the SDK.</param>
        /// <param name="request">
        /// Job Start Request <c>IF.ReqStartJobNS.ReqStartJob</c>.
        /// </param>
        /// <param name="applicationSettingInfo">The application setting.</param>	
        public JobStartEventArgs(string ipAddress,
                                 string macAddress,
                                 FunctionVersion functionVersion,
                                 IF.ReqStartJobNS.ReqStartJob request,
                                 PullApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The request is wrapped once at construction, so every read of Request returns the
            // same wrapper built from the incoming device request.
            m_Request = new JobStartRequest(request);
            // The response starts empty and has no setter, so the application fills in this
            // instance rather than replacing it, and the same object can be read back after the
            // handler returns.
            m_Response = new JobStartResponse();
        }


        /// <summary>
        /// This method gets the return request DevRequest.
        /// </summary>
        public JobStartRequest Request
        {
            // Read-only; the wrapped request cannot be swapped after construction.
            get { return m_Request; }
        }

        /// <summary>
        /// This method gets the response DevResponse.
        /// </summary>
        public JobStartResponse Response
        {
            // The same response object is returned on every call, so changes made through one
            // reference are visible through all of them.
            get { return m_Response; }
        }
    }
}
