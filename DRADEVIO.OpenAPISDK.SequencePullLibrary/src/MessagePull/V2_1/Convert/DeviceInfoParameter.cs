/*
 * Converts an AppResExtGetDeviceInfo response from the message-pull 2.1 library into the SDK's
 * DeviceInfo type. The single static method builds a table of name pairs and creates an empty
 * DeviceInfo. It hands the table and both objects to CopyValue.CopyTo, then returns the filled
 * object.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    /// <summary>
    /// Holds no state: the constructor is empty and the one method is static.
    /// </summary>
    class DeviceInfoParameter
    {
        public DeviceInfoParameter()
        {
        } // DeviceInfoParameter

        static public DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs an input member path, prefixed with the input type name, with the
            // DeviceInfo member of the same name. A member absent from this table is not named to
            // CopyTo.
            string[,] copyTable = 
            {
                { "AppResExtGetDeviceInfo.DeviceInformation" , "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation" , "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation" , "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation" , "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation" , "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation" , "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation" , "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact" , "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction" , "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD" , "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList" , "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability" , "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation" , "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation" , "DeviceInfo.InputStringLimitation" },
                { "AppResExtGetDeviceInfo.JobLogInformation" , "DeviceInfo.JobLogInformation" },
            };

            DeviceInfo output = new DeviceInfo();

            // The first argument is false, as in every converter here that turns a message-library
            // object into an SDK object.
            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToResSdkIF
    } // class
} // namespace
