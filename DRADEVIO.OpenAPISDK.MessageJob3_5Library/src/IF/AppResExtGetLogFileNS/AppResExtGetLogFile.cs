/*
 * Response model for a log-file request: the result, the file name, a signed-form string and an
 * output path, read from XML.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtGetLogFileNS
{
	public class AppResExtGetLogFile : DataModelsBase
	{
		public Result Result { get; set; }
		public string FileName { get; set; }
		public string theSignedForm { get; set; }
		public string OutputFilePath { get; set; }

		/// <summary>
		/// Hides the base method to return this type; the result is cast from the base return
		/// value.
		/// </summary>
		public new AppResExtGetLogFile XmlDeserialize(string s)
		{
			return (AppResExtGetLogFile)base.XmlDeserialize(s);
		}
	}
}
