/*
 * Fills the SDK DeviceInfo object from the V3_6 get-device-info response message. The path table
 * names each section of the response, and one CopyValue.CopyTo call copies them into a new
 * DeviceInfo. Unlike the event conversions, this class works on a response the application
 * receives, hence the ToResSdkIF name. It has a single static method and a private constructor.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.OpenAPIInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanFunctionInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SupportFunctionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScannerInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.CapabilityNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.HDDNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintFunctionInformationNS;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// Class with a method to create SDK I/F object by using AppResExtGetDeviceInfo.
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>
        /// DeviceInfoParameter constructor method.
        /// </summary>
        private DeviceInfoParameter()
        {

        }

        /// <summary>
        /// Create DeviceInfo instance from AppResExtGetDeviceInfo instance.
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo instance</param>
        /// <returns>DeviceInfo instance</returns>
        public static SequenceAuthLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageAuth3_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Fifteen sections are listed, from DeviceInformation through JobLogInformation. Each
            // left path names AppResExtGetDeviceInfo and each right path names DeviceInfo, with
            // the same member name on both sides. A section added to the message needs a row here
            // before it is named to CopyTo.
            string[,] map = 
            {
                {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"}
                ,{"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"}
                ,{"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"}
                ,{"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"}
                ,{"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"}
                ,{"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"}
                ,{"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"}
                ,{"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"}
                ,{"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"}
                ,{"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"}
                ,{"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"}
                ,{"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"}
                ,{"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"}
                ,{"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"}
                ,{"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}
            };
            // A new DeviceInfo is created on every call, so each conversion starts from an empty
            // output.
            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();
            // False is passed because a message is the input, as in every other message-to-SDK
            // conversion in these files.
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }
    }
}
