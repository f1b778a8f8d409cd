/*
 * Logout response holding only a Result, read from XML and cast to this type.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtLogoutNS
{
	public class AppResExtLogout : DataModelsBase
	{
		public Result Result { get; set; }

		public new AppResExtLogout XmlDeserialize(string s)
		{
			return (AppResExtLogout)base.XmlDeserialize(s);
		}
	}
}
