/*
 * Builds the library's DeviceInfo object from an AppResExtGetDeviceInfo message. The static
 * ToResSdkIF creates an empty DeviceInfo and passes CopyValue.CopyTo a table of paired property
 * paths, so that CopyTo fills the output from the input. It then returns that object. The class
 * keeps no state, and ToResSdkIF is static, so no instance has to be made before calling it.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class DeviceInfoParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {

        }

        /// <summary>
        /// DeviceInfo
        /// </summary>
        public static SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each of the fifteen rows pairs a property path on the input type with the path of
            // the same name on DeviceInfo. C# rejects the initializer unless the declared size 15
            // equals the row count, so adding a mapping means raising that number too.
            string[,] strParam = new string[15, 2]
            {
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation" },
            };
            DeviceInfo output = new DeviceInfo();
            // A new CopyValue is made on each call. The flag is false here, as it is in every
            // conversion toward the library's own types in this folder.
            new CopyValue().CopyTo(false, strParam, input, output);
            return output;
        }
    }
}
