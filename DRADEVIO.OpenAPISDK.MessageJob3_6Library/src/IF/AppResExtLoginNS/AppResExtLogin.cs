/*
 * Login response holding a Result and an OperatorInfo with an AuthKey. It is read from XML by the
 * base deserializer and cast to this type.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtLoginNS
{
	public class AppResExtLogin : DataModelsBase
	{
		public Result Result { get; set; }
		public OperatorInfo OperatorInfo { get; set; }

		public new AppResExtLogin XmlDeserialize(string s)
		{
			return (AppResExtLogin)base.XmlDeserialize(s);
		}
	}

	public class OperatorInfo
	{
		public string AuthKey { get; set; }
	}
}
