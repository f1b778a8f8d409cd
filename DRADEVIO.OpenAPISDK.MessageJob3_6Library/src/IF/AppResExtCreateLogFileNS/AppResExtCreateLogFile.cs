/*
 * Response to a create-log-file request holding only a Result. XmlDeserialize casts the base
 * result to this type.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtCreateLogFileNS
{
	public class AppResExtCreateLogFile : DataModelsBase
	{
		public Result Result { get; set; }

		public new AppResExtCreateLogFile XmlDeserialize(string s)
		{
			return (AppResExtCreateLogFile)base.XmlDeserialize(s);
		}
	}
}
