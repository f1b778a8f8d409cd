/*
 * Aggregates everything the library holds about a device (authentication, capability, network,
 * panel, print and scan functions, user contact and more) and deep-copies it. Clone starts with
 * MemberwiseClone, then replaces each of the thirteen child references with that child's own
 * Clone, keeping nulls as null. The copy can then be edited without touching the source.
 * PrintFunctionInformation and SupportFunction continue the same pattern down to string leaves.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceInfoNS
{
    public class DeviceInfo
    {
        public AuthenticationDeviceList AuthenticationDeviceList { get; set; }
        public Common.AuthenticationInformationNS.AuthenticationInformation AuthenticationInformation { get; set; }
        public Common.CapabilityNS.Capability Capability { get; set; }
        public Common.DeviceInformationNS.DeviceInformation DeviceInformation { get; set; }
        public Common.HDDNS.HDD HDD { get; set; }
        public Common.NetworkInformationNS.NetworkInformation NetworkInformation { get; set; }
        public Common.OpenAPIInformationNS.OpenAPIInformation OpenAPIInformation { get; set; }
        public Common.PanelInformationNS.PanelInformation PanelInformation { get; set; }
        public Common.PrintFunctionInformationNS.PrintFunctionInformation PrintFunctionInformation { get; set; }
        public Common.ScanFunctionInformationNS.ScanFunctionInformation ScanFunctionInformation { get; set; }
        public Common.ScannerInformationNS.ScannerInformation ScannerInformation { get; set; }
        public Common.SupportFunctionNS.SupportFunction SupportFunction { get; set; }
        public Common.UserContactNS.UserContact UserContact { get; set; }

        public DeviceInfo Clone()
        {
            // MemberwiseClone copies references only. Without the reassignments below, the copy
            // would share every child object with the source.
            DeviceInfo ret = (DeviceInfo)MemberwiseClone();
            ret.AuthenticationDeviceList = (AuthenticationDeviceList != null) ? AuthenticationDeviceList.Clone() : null;
            ret.AuthenticationInformation = (AuthenticationInformation != null) ? AuthenticationInformation.Clone() : null;
            ret.Capability = (Capability != null) ? Capability.Clone() : null;
            ret.DeviceInformation = (DeviceInformation != null) ? DeviceInformation.Clone() : null;
            ret.HDD = (HDD != null) ? HDD.Clone() : null;
            ret.NetworkInformation = (NetworkInformation != null) ? NetworkInformation.Clone() : null;
            ret.OpenAPIInformation = (OpenAPIInformation != null) ? OpenAPIInformation.Clone() : null;
            ret.PanelInformation = (PanelInformation != null) ? PanelInformation.Clone() : null;
            ret.PrintFunctionInformation = (PrintFunctionInformation != null) ? PrintFunctionInformation.Clone() : null;
            ret.ScanFunctionInformation = (ScanFunctionInformation != null) ? ScanFunctionInformation.Clone() : null;
            ret.ScannerInformation = (ScannerInformation != null) ? ScannerInformation.Clone() : null;
            ret.SupportFunction = (SupportFunction != null) ? SupportFunction.Clone() : null;
            ret.UserContact = (UserContact != null) ? UserContact.Clone() : null;
            // Any property added to DeviceInfo needs a matching line above; otherwise that child
            // stays shared between the copy and the source.
            return ret;
        }
    }
}
