using System;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert
{
    /// <summary>
    /// Convert class to perform conversion between the DeviceInfo class the AppResExtGetDeviceInfo V3.5 class and
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Private constructor.
        /// This class cannot create an instance.
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Convert the this information to the form provided by the SDK's API.
        /// </summary>
        /// <param name="input">
        /// [in] Value of type AppResExtGetDeviceInfo.
        /// </param>
        /// <returns>
        /// Value of type DeviceInfo instance.
        /// </returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            //Defines values to be compared.
            //For example, "target.Contact.Location" is different from "target.UserContact.Location"
            //Therefore, you must make sure that "target.Contact" is always compared with "target.UserContact."
            //Otherwise Exception will be occurred by regulation violation of copying data.	
            string[,] compareStrings =  { // Source object("DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtGetDeviceInfoNS"), Target object "DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS"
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

            // The same 15 rows and the same false flag as the 1.0 converter, so both versions fill
            // the same DeviceInfo members.
            CopyValue cv = new CopyValue();
            //Execute the Value by CopyTo method.
            cv.CopyTo(false, compareStrings, input, output); //Close this request by "isCheckCompare" param
            
            return output;
        }
    }
}
