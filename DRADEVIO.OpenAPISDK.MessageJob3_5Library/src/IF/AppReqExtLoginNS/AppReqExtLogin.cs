/*
 * Login request body carrying the function version, a user name and password, and a DeviceLock
 * string, all serialized as XML text.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtLoginNS
{
	public class AppReqExtLogin : DataModelsBase
	{
		public FunctionVersion FunctionVersion { get; set; }
		public OperatorInfo OperatorInfo { get; set; }
		public string DeviceLock { get; set; }

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
		}
	}

	/// <summary>
	/// Holds the user name and password rather than an AuthKey.
	/// </summary>
	public class OperatorInfo
	{
		public string UserName { get; set; }
		public string UserPassword { get; set; }
	}
}
