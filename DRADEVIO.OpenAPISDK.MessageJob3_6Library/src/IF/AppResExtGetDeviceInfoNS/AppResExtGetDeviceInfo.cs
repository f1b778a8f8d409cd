/*
 * Models the device-information reply that AppReqManager reads back from XML. It holds a Result
 * and then blocks for the device, scanner, OpenAPI, authentication, panel, network, scan
 * functions, contact, supported functions, disk, authentication devices, capability, print
 * functions, input limits and job-log version. The typed XmlDeserialize casts the base class
 * result, so AppReqManager can bind it as its deserialize delegate. The shared reply handling
 * reads only Result; the other blocks are left to the application.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ResultNS;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.AuthenticationDeviceNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.LogVersionNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.UserContactNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtGetDeviceInfoNS
{
	public class AppResExtGetDeviceInfo : DataModelsBase
	{
		public Result Result { get; set; }
		public DeviceInformation DeviceInformation { get; set; }
		public ScannerInformation ScannerInformation { get; set; }
		public OpenAPIInformation OpenAPIInformation { get; set; }
		public AuthenticationInformation AuthenticationInformation { get; set; }
		public PanelInformation PanelInformation { get; set; }
		public NetworkInformation NetworkInformation { get; set; }
		public ScanFunctionInformation ScanFunctionInformation { get; set; }
		public UserContact UserContact { get; set; }
		public SupportFunction SupportFunction { get; set; }
		public HDD HDD { get; set; }
		public AuthenticationDeviceList AuthenticationDeviceList { get; set; }
		public Capability Capability { get; set; }
		public PrintFunctionInformation PrintFunctionInformation { get; set; }
		public string InputStringLimitation { get; set; }
		public JobLogInformation JobLogInformation { get; set; }

		public new AppResExtGetDeviceInfo XmlDeserialize(string s)
		{
			return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
		}
	}

	/// <summary>
	/// List wrappers carry the count as an ArraySize string beside the items; XmlElement makes each
	/// AuthenticationDevice a repeated direct child instead of a nested array element.
	/// </summary>
	public class AuthenticationDeviceList
	{
		public string ArraySize { get; set; }
		[XmlElement("AuthenticationDevice")]
		public AuthenticationDevice[] AuthenticationDevice { get; set; }
	}

	/// <summary>
	/// Wraps the log version that the device reports for its job log.
	/// </summary>
	public class JobLogInformation
	{
		public LogVersion LogVersion { get; set; }
	}
}
