/*
 * Response models that MainControlManager.AppReqExtGetDeviceInfo receives through its ref
 * parameter. The message type gathers the device's sections, each of them a Common type, and a
 * section absent from the XML stays null. As a MessageModel it can be copied by an XML round trip.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.AppResExtGetDeviceInfoNS
{
    public class AppResExtGetDeviceInfo : MessageModel<AppResExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.DeviceInformationNS.DeviceInformation DeviceInformation { get; set; }
        public Common.ScannerInformationNS.ScannerInformation ScannerInformation { get; set; }
        public Common.OpenAPIInformationNS.OpenAPIInformation OpenAPIInformation { get; set; }
        public Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation { get; set; }
        public Common.PanelInformationNS.PanelInformation PanelInformation { get; set; }
        public Common.NetworkInformationNS.NetworkInformation NetworkInformation { get; set; }
        public Common.ScanFunctionInformationNS.ScanFunctionInformation ScanFunctionInformation { get; set; }
        public Common.UserContactNS.UserContact UserContact { get; set; }
        public Common.SupportFunctionNS.SupportFunction SupportFunction { get; set; }
        public Common.HDDNS.HDD HDD { get; set; }
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }
        public Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation { get; set; }
    }

    /// <summary>
    /// ArraySize is a separate string and is not derived from the array's length; nothing here
    /// keeps the two in step.
    /// </summary>
    public class AuthenticationDeviceList
    {
        public string ArraySize { get; set; }
        /// <summary>
        /// Items are written as repeated AuthenticationDevice elements directly under this list,
        /// with no wrapping element.
        /// </summary>
        [XmlElement("AuthenticationDevice")]
        public Common.AuthenticationDeviceNS.AuthenticationDevice[] AuthenticationDevice { get; set; }
    }
}
