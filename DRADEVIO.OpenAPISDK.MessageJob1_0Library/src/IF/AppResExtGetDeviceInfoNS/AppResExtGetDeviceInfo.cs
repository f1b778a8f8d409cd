/*
 * Holds the device information reply as a data model whose typed XmlSerialize and XmlDeserialize
 * wrappers call the base class serializer, so callers get an AppResExtGetDeviceInfo back without
 * casting.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtGetDeviceInfoNS
{
    /// <summary>
    /// Device information reply, with the parts this library has types for.
    /// </summary>
    public class AppResExtGetDeviceInfo : DataModelsBase
    {
        public FunctionVersion FunctionVersion { get; set; }
        public Result Result { get; set; }
        public NetworkInformation NetworkInformation { get; set; }
        public HDD HDD { get; set; }
        public string InputStringLimitation { get; set; }
        public JobLogInformation JobLogInformation { get; set; }

        public new string XmlSerialize()
        {
            return base.XmlSerialize();
        }

        public new AppResExtGetDeviceInfo XmlDeserialize(string s)
        {
            // If the base deserializer yields null, the cast passes null through; an object of
            // another type makes it throw InvalidCastException.
            return (AppResExtGetDeviceInfo)base.XmlDeserialize(s);
        }
    }
}
