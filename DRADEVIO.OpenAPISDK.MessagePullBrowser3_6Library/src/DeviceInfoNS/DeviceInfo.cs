/*
 * Clone makes a copy of the whole device information set. It starts from MemberwiseClone and then
 * replaces each information group with the object returned by that group's own Clone. The copy
 * therefore holds new group objects instead of references shared with this instance. The ?. calls
 * leave a null group null instead of throwing.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AuthenticationInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.NetworkInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PanelInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.UserContactNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceInfoNS
{
    /// <summary>
    /// The device information that GetDeviceInfo keeps from the device's answer.
    /// </summary>
    public class DeviceInfo
    {
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }
        public AuthenticationInformation AuthenticationInformation { get; set; }
        public Capability Capability { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public HDD HDD { get; set; }
        public NetworkInformation NetworkInformation { get; set; }
        public OpenAPIInformation OpenAPIInformation { get; set; }
        public PanelInformation PanelInformation { get; set; }
        public PrintFunctionInformation PrintFunctionInformation { get; set; }
        public ScanFunctionInformation ScanFunctionInformation { get; set; }
        public ScannerInformation ScannerInformation { get; set; }
        /// <summary>
        /// SupportFunction.Clone is a MemberwiseClone, which copies it fully because all of its
        /// fields are strings.
        /// </summary>
        public SupportFunction SupportFunction { get; set; }
        public UserContact UserContact { get; set; }
        /// <summary>
        /// The only member that Clone leaves to MemberwiseClone; it is an immutable string, so
        /// sharing it cannot let one copy change the other.
        /// </summary>
        public string InputStringLimitation { get; set; }
        public JobLogInformation JobLogInformation { get; set; }

        public DeviceInfo Clone()
        {
            // MemberwiseClone copies every member reference first, so any member that is not
            // reassigned below stays shared with this instance.
            DeviceInfo ret = (DeviceInfo)MemberwiseClone();
            // Each line swaps a shared reference for the group's own copy, and ?. keeps a null
            // group null.
            ret.AuthenticationDeviceList = AuthenticationDeviceList?.Clone();
            ret.AuthenticationInformation = AuthenticationInformation?.Clone();
            ret.Capability = Capability?.Clone();
            ret.DeviceInformation = DeviceInformation?.Clone();
            ret.HDD = HDD?.Clone();
            ret.NetworkInformation = NetworkInformation?.Clone();
            ret.OpenAPIInformation = OpenAPIInformation?.Clone();
            ret.PanelInformation = PanelInformation?.Clone();
            ret.PrintFunctionInformation = PrintFunctionInformation?.Clone();
            ret.ScanFunctionInformation = ScanFunctionInformation?.Clone();
            ret.ScannerInformation = ScannerInformation?.Clone();
            ret.SupportFunction = SupportFunction?.Clone();
            ret.UserContact = UserContact?.Clone();
            // A member added to this class needs its own line here, or its object stays shared
            // between the copy and this instance.
            ret.JobLogInformation = JobLogInformation?.Clone();
            return ret;
        }
    }
}
