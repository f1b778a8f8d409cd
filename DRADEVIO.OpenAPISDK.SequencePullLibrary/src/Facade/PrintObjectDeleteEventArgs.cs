/*
 * Bundles the data for a delete-object event. The base class keeps the IP address, MAC address,
 * function version and application settings. The constructor wraps the raw ReqDeleteObject in a
 * PrintObjectDeleteRequest and creates a PrintObjectDeleteResponse that starts with only its
 * message name set.
 */
using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
	public class PrintObjectDeleteEventArgs : PullDevRequestEventArgs
	{
		private PrintObjectDeleteRequest m_Request;
		private PrintObjectDeleteResponse m_Response;

		public PrintObjectDeleteEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqDeleteObject request, PullApplicationSettingInfo applicationSettingInfo)
			: base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// Parsing happens here, so a null message fails when these event arguments are built
			// rather than when Request is read.
			this.m_Request = new PrintObjectDeleteRequest(request);
			this.m_Response = new PrintObjectDeleteResponse();
		}

		public PrintObjectDeleteRequest Request
		{
			get
			{
				return this.m_Request;
			}
		}

		public PrintObjectDeleteResponse Response
		{
			get
			{
				return this.m_Response;
			}
		}
	}
}
