/*
 * Converts a device-information response from the version 1.0 message job library into the SDK's
 * own device-information type. The single static method pairs each source member path with a
 * target member path in a table and hands the table, the input and a fresh output object to a
 * copier, which fills the output. The private constructor keeps the class from being instantiated,
 * so it is used only through its static method.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V1_0.Convert
{
    internal class DeviceInfoParameter
    {
        private DeviceInfoParameter()
        {
        }

        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each row names a source path on the left and its target path on the right; a member
            // reaches the result only if a row lists it, and the two sides need not share member
            // names.
            string[,] compareStrings =  {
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
			                                {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}
							                 };

            DeviceInfo output = new DeviceInfo();

            CopyValue cv = new CopyValue();
            //Execute the Value by CopyTo method.
            cv.CopyTo(false, compareStrings, input, output); //Close this request by "isCheckCompare" param
            
            // The output is the freshly constructed DeviceInfo, so any member the copier does not
            // fill keeps its default value.
            return output;
        }
    }
}
