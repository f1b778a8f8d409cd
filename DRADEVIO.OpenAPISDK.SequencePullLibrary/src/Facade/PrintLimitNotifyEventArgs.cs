/*
 * Bundles the data for a print-limitation event. The base class keeps the IP address, MAC address,
 * function version and application settings. The constructor wraps the raw ReqSetPrintLimitation
 * in a PrintLimitNotifyRequest and creates a PrintLimitNotifyResponse that starts with only its
 * message name set.
 */
using FunctionVersion = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.Facade
{
	public class PrintLimitNotifyEventArgs : PullDevRequestEventArgs
	{
		private PrintLimitNotifyRequest m_Request;
		private PrintLimitNotifyResponse m_Response;

		public PrintLimitNotifyEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqSetPrintLimitation request, PullApplicationSettingInfo applicationSettingInfo)
			: base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// The request is parsed here, so a null message makes this constructor throw
			// ArgumentNullException.
			this.m_Request = new PrintLimitNotifyRequest(request);
			this.m_Response = new PrintLimitNotifyResponse();
		}

		public PrintLimitNotifyRequest Request
		{
			get
			{
				return this.m_Request;
			}
		}

		public PrintLimitNotifyResponse Response
		{
			get
			{
				return this.m_Response;
			}
		}
	}
}
