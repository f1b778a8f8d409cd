using System;
using System.Collections.Generic;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS;
using MessagePullDevResGULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.DeviceInformationNS;
using MessagePullDevResBCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.ScannerInformationNS;
using MessagePullDevResSIULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.OpenAPIInformationNS;
using MessagePullDevResCFULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.AuthenticationInformationNS;
using MessagePullDevResSULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.PanelInformationNS;
using MessagePullDevResOLPLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.NetworkInformationNS;
using MessagePullDevResSPTLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.ScanFunctionInformationNS;
using MessagePullDevResSPCLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.UserContactNS;
using MessagePullDevResSPILocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.SupportFunctionNS;
using MessagePullDevResSPPLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.HDDNS;
using MessagePullDevResCCOLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.AuthenticationDeviceListNS;
using MessagePullDevResCCOURLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.CapabirityNS;
using MessagePullDevResCCOGFULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS.PrintFunctionInformationNS;

using SequencePullResDULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;
using SequencePullResGULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.DeviceInformationNS;
using SequencePullResBCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.ScannerInformationNS;
using SequencePullResSIULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.OpenAPIInformationNS;
using SequencePullResCFULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.AuthenticationInformationNS;
using SequencePullResSULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.PanelInformationNS;
using SequencePullResOLPLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.NetworkInformationNS;
using SequencePullResSPTLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.ScanFunctionInformationNS;
using SequencePullResSPCLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.UserContactNS;
using SequencePullResSPILocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.SupportFunctionNS;
using SequencePullResSPPLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.HDDNS;
using SequencePullResCCOLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.AuthenticationDeviceListNS;
using SequencePullResCCOURLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.CapabirityNS;
using SequencePullResCCOGFULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS.PrintFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// response parameter converter
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// event response parameter correspondence table
        /// </summary>
        private string[,] m_ResParameterTable;

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public DeviceInfoParameter()
        {
            //initialize response parameter
            {
                // Each row pairs a source member path with a destination member path, and the
                // first segment of each path is the name of the type that owns the member. Nested
                // types such as ScannerInformation are listed once as a whole member and not field
                // by field, so a member left out of this table is never copied.
                var serialTable = (new string[,]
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
                    {"AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity"},
                    {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"}
                });
                // The table is built once per converter instance and then only read, so each call
                // to ToResSdkIF reuses the same mapping.
                m_ResParameterTable = serialTable;
            }
        }
        #endregion

        #region public method
        /// <summary>
        /// parameter copy ( response parameter ) 
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        /// <param name="output">copy destination parameter (SDK)</param>
        public void ToResSdkIF(MessagePullDevResULocal.AppResExtGetDeviceInfo input, ref SequencePullResDULocal.DeviceInfo output)
        {
            // The caller may pass a null reference, and the ref parameter lets this method hand
            // back a newly created DeviceInfo. An existing object is filled in place, so members
            // that are not in the table keep their earlier values.
            if (output == null)
            {

                // A fresh DeviceInfo is created only when the caller gave none, so the copy below
                // always has a target.
                output = new SequencePullResDULocal.DeviceInfo();
            }
            // The first argument is false here, on the path from the message side to the SDK side.
            // Every other copy toward the message side passes true, so the flag has to match the
            // direction of the copy.
            new CopyValue().CopyTo(false, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
