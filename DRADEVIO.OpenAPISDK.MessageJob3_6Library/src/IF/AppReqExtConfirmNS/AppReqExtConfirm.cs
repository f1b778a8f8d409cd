/*
 * Request body for the confirm call: a function version, an application registration number and an
 * item string, serialized through DataModelsBase and sent under the type name.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtConfirmNS
{
	public class AppReqExtConfirm : DataModelsBase
	{
		public FunctionVersion FunctionVersion { get; set; }
		public ApplicationRegistration ApplicationRegistration { get; set; }
		public string Item { get; set; }

		public new string XmlSerialize()
		{
			return base.XmlSerialize();
		}
	}

	public class ApplicationRegistration
	{
		public string No { get; set; }
	}
}
