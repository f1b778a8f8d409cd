/*
 * Request body for fetching a log file. It carries the function version, AuthKey, application ID
 * and number, and OutputFilePath, the string path where the file is to be written.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtGetLogFileNS
{
	public class AppReqExtGetLogFile : DataModelsBase
	{
		public FunctionVersion FunctionVersion { get; set; }
		public OperatorInfo OperatorInfo { get; set; }
		public ApplicationRegistration ApplicationRegistration { get; set; }
		public string OutputFilePath { get; set; }

		/// <summary>
		/// Returns the base serialization unchanged. Because new hides rather than overrides, the
		/// call binds by the reference's static type.
		/// </summary>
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
