/*
 * Response model read from XML. It holds a Result, an Item string, the job log's state and
 * progress, and the log file's location and state.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.LogFileInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtConfirmNS
{
	public class AppResExtConfirm : DataModelsBase
	{
		public Result Result { get; set; }
		public string Item { get; set; }
		public JobLogStatus JobLogStatus { get; set; }
		public LogFileInfo LogFileInfo { get; set; }

		/// <summary>
		/// Casts the base result to this type. A null result stays null, and an object of another
		/// type throws InvalidCastException.
		/// </summary>
		public new AppResExtConfirm XmlDeserialize(string s)
		{
			return (AppResExtConfirm)base.XmlDeserialize(s);
		}
	}

	public class JobLogStatus
	{
		public string State { get; set; }
		public string ProgressRate { get; set; }
	}
}
