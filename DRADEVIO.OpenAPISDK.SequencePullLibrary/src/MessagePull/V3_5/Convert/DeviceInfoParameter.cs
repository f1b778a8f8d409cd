/*
 * Converts an AppResExtGetDeviceInfo from the MessagePull3_5Library interface into the
 * SequencePullLibrary DeviceInfo type by handing a table of paired member names to
 * CopyValue.CopyTo. A single static method does the work. Nothing is kept between calls, because
 * the name table and the CopyValue instance are built fresh on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppResExtGetDeviceInfoNS;
using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppReqExtGetDeviceInfoNS;

using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// The constructor does nothing and the class has no fields, so an instance carries no
        /// state.
        /// </summary>
        public DeviceInfoParameter()
        { }
        public static RESEVENT.DeviceInfo ToResSdkIF(DEVRESEXT.AppResExtGetDeviceInfo input)
        {
            // Fifteen rows, each pairing an "AppResExtGetDeviceInfo.X" path on the input with the
            // matching "DeviceInfo.X" path on the output. Every row keeps the same member name, so
            // HDD is paired with HDD and Capability with Capability.
            string[,] param =
                new string[,]
                {
                    {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                    {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                    {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                    {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                    {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                    {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                    {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                    {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                    {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                    {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                    {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                    {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                    {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                    {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                    {"AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"},
                };
            RESEVENT.DeviceInfo output = new RESEVENT.DeviceInfo();
            // The flag is false here, as in every method shown whose table names the input type in
            // its first column.
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
    }
}
