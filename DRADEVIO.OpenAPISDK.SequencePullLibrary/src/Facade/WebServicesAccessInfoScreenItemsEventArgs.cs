/*
 * Packages one ReqGetData request about web services access screen items for event handlers: the
 * constructor sends the IP address, MAC address, function version and appllcationSettingInfo to
 * the base class, wraps the request in a WebServicesAccessInfoScreenItemsRequest and creates an
 * empty WebServicesAccessInfoScreenItemsResponse. Handlers read Request and fill in Response, and
 * both objects are created once and exposed only through getters.
 */
using System;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
    public class WebServicesAccessInfoScreenItemsEventArgs : PullDevRequestEventArgs
    {
        private WebServicesAccessInfoScreenItemsRequest m_Request;
        private WebServicesAccessInfoScreenItemsResponse m_Response;

        public WebServicesAccessInfoScreenItemsEventArgs(String ipAddress, String macAddress, FunctionVersion functionVersion, ReqGetData request, PullApplicationSettingInfo appllcationSettingInfo)
        : base(ipAddress, macAddress, functionVersion, appllcationSettingInfo)
        {
            m_Request = new WebServicesAccessInfoScreenItemsRequest(request);
            // Response always returns this one instance, so values written through it remain on
            // the event args.
            m_Response = new WebServicesAccessInfoScreenItemsResponse();
        }

        public WebServicesAccessInfoScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        public WebServicesAccessInfoScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }
}
