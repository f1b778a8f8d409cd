/*
 * Models a job-log status report sent by a device: its ID, node registration, state and progress
 * strings, plus version and log file details. It derives from DataModelsBase and adds typed XML
 * round-tripping by wrapping the base serialize and deserialize methods.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.LogFileInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DevRptExtNotifyJobLogStatusNS
{
	/// <summary>ジョブログ状態通知（デバイスからの報告）</summary>
	public class DevRptExtNotifyJobLogStatus : DataModelsBase
	{
		public FunctionVersion FunctionVersion { get; set; }
		public ApplicationRegistration ApplicationRegistration { get; set; }
		public DeviceInformation DeviceInformation { get; set; }
		public JobLogStatus JobLogStatus { get; set; }
		public LogFileInfo LogFileInfo { get; set; }

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
		}

		/// <summary>
		/// The cast throws InvalidCastException if the base returns another type; a null result
		/// passes through as null.
		/// </summary>
		public new DevRptExtNotifyJobLogStatus XmlDeserialize(string s)
		{
			return (DevRptExtNotifyJobLogStatus)base.XmlDeserialize(s);
		}
	}

	public class ApplicationRegistration
	{
		public string Node { get; set; }
	}

	public class DeviceInformation
	{
		public string DeviceID { get; set; }
	}

	public class JobLogStatus
	{
		public string State { get; set; }
		public string ProgressRate { get; set; }
	}
}
