/*
 * Request body for device information that sends only the function version, serialized through the
 * base class.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtGetDeviceInfoNS
{
	public class AppReqExtGetDeviceInfo : DataModelsBase
	{
		public FunctionVersion FunctionVersion { get; set; }

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
		}
	}
}
