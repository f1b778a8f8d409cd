/*
 * Converts the device-information response from the MessagePullBrowser 4.0 library type into the
 * SequencePull DeviceInfo type. It builds a new DeviceInfo and hands it to CopyValue.CopyTo,
 * together with the input and a table of property-name pairs, then returns it. The first column of
 * the table names the input type and the second names the output type. The flag is false, as in
 * every conversion in this folder whose input comes from the MessagePullBrowser side.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Static and stateless, so the empty constructor is never needed to call it. Each call
        /// builds a fresh output object. The input is passed on to CopyTo with no null check in
        /// this method.
        /// </summary>
        public static IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {

            // Fifteen rows, one for each top-level section, written as type name then property
            // name. C# requires the initializer to have exactly as many rows as the declared first
            // dimension. Adding or dropping a pair therefore means changing 15 too. Only the names
            // listed here are given to CopyTo.
            string[,] keyPairs = new string[15, 2]{ { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation"},
                                                    { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                                                    { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                                                    { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                                                    { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                                                    { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                                                    { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                                                    { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                                                    { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                                                    { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                                                    { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                                                    { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                                                    { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                                                    { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                                                    { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"}};

            
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, keyPairs, input, output);

            return output;
        }
    }
}
