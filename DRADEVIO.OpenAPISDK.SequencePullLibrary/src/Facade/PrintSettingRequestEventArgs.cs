/*
 * Bundles the data for an application-configuration request. The base class keeps the IP address,
 * MAC address, function version and application settings. The constructor parses the raw
 * ReqGetApplicationConfiguration into a PrintSettingRequest and creates a new
 * PrintSettingResponse.
 */
using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
	public class PrintSettingRequestEventArgs : PullDevRequestEventArgs
	{
		private PrintSettingRequest m_Request;
		private PrintSettingResponse m_Response;

		public PrintSettingRequestEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqGetApplicationConfiguration request, PullApplicationSettingInfo applicationSettingInfo)
			: base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// PrintSettingRequest parses the message in its constructor, so a null request throws
			// ArgumentNullException here.
			this.m_Request = new PrintSettingRequest(request);
			this.m_Response = new PrintSettingResponse();
		}

		public PrintSettingRequest Request
		{
			get
			{
				return this.m_Request;
			}
		}

		public PrintSettingResponse Response
		{
			get
			{
				return this.m_Response;
			}
		}
	}
}
