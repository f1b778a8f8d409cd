/*
 * Builds the SDK-side DeviceInfo object from the AppResExtGetDeviceInfo message of the 4.7
 * message-pull interface. The single static method first lists, as a two-column table of dotted
 * "Type.Member" paths, which member of the message goes to which member of the new object. It then
 * passes that table, the message and a newly constructed DeviceInfo to CopyValue.CopyTo with the
 * flag false, and returns the object. Nothing is kept between calls, so each call yields a
 * separate instance.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using DRADEVIO.OpenAPISDK.Common;
    using DRADEVIO.OpenAPISDK.Common.Util;
    using DRADEVIO.OpenAPISDK.Common.Exceptions;

    /// <summary>
    /// Holds no state, and both methods are static, so callers use the class name without creating
    /// an instance.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// 【取得】
        /// AppResExtGetDeviceInfo -> DeviceInfo
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo</param>
        /// <returns>DeviceInfo</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a source path in column 0, which names the input type, with a target
            // path in column 1, which names the output type; the 15 rows make a [15,2] array. A
            // member added to either type is not named to CopyTo unless a row for it is added
            // here.
            string[,] copyArray = new string[,]
            {
                {"AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"},
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo();
            CopyValue cValue = new CopyValue();
            // False here goes with a table whose first column names the input type, the same
            // pairing the request converters in this namespace use.
            cValue.CopyTo(false, copyArray, input, output);

            return output;
        }
    }
}
