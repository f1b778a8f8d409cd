using System;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// EventArgs class of this library. It contains the counter notification information.
	/// </summary>
	public class SpecialUserCounterNotifyEvetArgs : AuthDevRequestEventArgs
	{
		/// <summary>
		/// Request information.
		/// </summary>
        private SpecialUserCounterNotifyRequest m_Request;
		/// <summary>
		/// Response information.
		/// </summary>
        private CounterNotifyResponse m_Response;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="ipAddress">The IPAddress of request message.</param>
		/// <param name="macAddress">The MACAddress of request message.</param>
		/// <param name="functionVersion">The functionVersion of request message.</param>
		/// <param name="requset">The request data of counter notification.</param>
		/// <param name="applicationSettingInfo">Application information.</param>
		public SpecialUserCounterNotifyEvetArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqNotifyCounter requset, AuthApplicationSettingInfo applicationSettingInfo)
			: base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// The request wrapper is built from the raw counter request before the response, which
			// needs only the user ID.
			m_Request = new SpecialUserCounterNotifyRequest(requset);
			// Reads requset.User.ID, so a request without a User throws here before the event
			// arguments exist.
			m_Response = new CounterNotifyResponse(requset.User.ID);
		}

		/// <summary>
		/// This is an property of counter notification request. Get this instance values.
		/// </summary>
		public SpecialUserCounterNotifyRequest Request
		{
			get { return m_Request; }
		}

		/// <summary>
		/// This is an property of counter notification response. Get this instance values.
		/// </summary>
		public CounterNotifyResponse Response
		{
			get { return m_Response; }
		}
	}
}
