/*
 * Logout request body holding the function version and the operator's AuthKey, serialized by the
 * base class's XmlSerialize.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtLogoutNS
{
	public class AppReqExtLogout : DataModelsBase
	{
		public FunctionVersion FunctionVersion { get; set; }
		public OperatorInfo OperatorInfo { get; set; }

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
		}
	}

	public class OperatorInfo
	{
		public string AuthKey { get; set; }
	}
}
