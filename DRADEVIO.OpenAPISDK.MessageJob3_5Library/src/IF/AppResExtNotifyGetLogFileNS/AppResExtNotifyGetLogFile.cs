/*
 * Response holding only a Result. XmlDeserialize casts the base object, passing null through
 * unchanged.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtNotifyGetLogFileNS
{
	public class AppResExtNotifyGetLogFile : DataModelsBase
	{
		public Result Result { get; set; }

		public new AppResExtNotifyGetLogFile XmlDeserialize(string s)
		{
			return (AppResExtNotifyGetLogFile)base.XmlDeserialize(s);
		}
	}
}
