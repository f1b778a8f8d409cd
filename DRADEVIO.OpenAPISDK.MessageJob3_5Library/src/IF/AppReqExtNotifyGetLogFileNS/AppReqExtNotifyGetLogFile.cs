/*
 * Request body carrying the function version, the operator's AuthKey, and an application ID and
 * number, all as strings. XmlSerialize returns the base class's XML without change.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtNotifyGetLogFileNS
{
	public class AppReqExtNotifyGetLogFile : DataModelsBase
	{
		public FunctionVersion FunctionVersion { get; set; }
		public OperatorInfo OperatorInfo { get; set; }
		public ApplicationRegistration ApplicationRegistration { get; set; }

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
		}
	}

	public class OperatorInfo
	{
		public string AuthKey { get; set; }
	}

	public class ApplicationRegistration
	{
		public string ID { get; set; }
		public string No { get; set; }
	}
}
