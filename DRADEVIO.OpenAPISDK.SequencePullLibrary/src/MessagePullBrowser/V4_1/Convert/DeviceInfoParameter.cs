/*
 * Converts the MessagePullBrowser 4.1 device-information response into the SequencePullLibrary
 * DeviceInfo type. The static method lists which members correspond, creates an empty target, and
 * passes the table, the source and the target to CopyValue.CopyTo, which fills the target. No
 * state is kept between calls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class DeviceInfoParameter
    {
        #region コンストラクタ
        public DeviceInfoParameter()
        {
        }
        #endregion コンストラクタ

        /// <summary>
        /// Each call builds and returns a new DeviceInfo, so no two conversions share an output
        /// object.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a "Type.Member" path on the source (left) with one on the target
            // (right), covering fifteen sections. These are plain strings that the compiler never
            // checks, so renaming a member on either type needs a matching change here, and a
            // member with no row is not listed for CopyTo.
            string[,] source_mappingCandidate =
            {
                {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                {"AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},
                {"AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},
                {"AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},
                {"AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},
                {"AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},
                {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                {"AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},
                {"AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},
                {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                {"AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},
                {"AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},
                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo();

            CopyValue val = new CopyValue();
            // false goes with a table whose left column names the input type, here
            // AppResExtGetDeviceInfo; the ToResMessage converters pass true with the columns the
            // other way round.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }
    }
}
