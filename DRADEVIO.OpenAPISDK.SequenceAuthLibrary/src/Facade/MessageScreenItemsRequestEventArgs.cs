using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>This class has the arguments for the MessageScreenItemsRequest event.</summary>
    /// <remarks>An instance of this class is passed as a parameter to handler of "MessageScreenItemRequest". The Response attribute should be set to the return value of this class.</remarks>
    public class MessageScreenItemsRequestEventArgs : AuthDevRequestEventArgs
    {
        private MessageScreenItemsRequest m_Request;
        private MessageScreenItemsResponse m_Response;

        /// <summary>The initialize method of MessageScreenItemsRequestEventArgs.</summary>
        /// <param name="ipAddress">IP Address</param>
        /// <param name="macAddress">Mac Address</param>
        /// <param name="functionVersion">function version</param>
        /// <param name="request">MessageScreenItemsRequest class by system.</param>
        /// <param name="applicationSettingInfo">application setting information</param>
        public MessageScreenItemsRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS.ReqGetData request, CommonLibrary.Facade.AuthApplicationSettingInfo applicationSettingInfo) : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Request and Response are built once for each event, and the handler fills in the
            // existing Response object because the property has no setter.
            m_Request = new MessageScreenItemsRequest(request);
            m_Response = new MessageScreenItemsResponse();
        }

        /// <summary>Attribute to get Request</summary>
        public MessageScreenItemsRequest Request
        {
            get
            {
                return m_Request;
            }
        }

        /// <summary>Attribute to get Response</summary>
        public MessageScreenItemsResponse Response
        {
            get
            {
                return m_Response;
            }
        }
    }
}
