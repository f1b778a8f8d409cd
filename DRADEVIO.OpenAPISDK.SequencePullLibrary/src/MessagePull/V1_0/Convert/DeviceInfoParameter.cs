/*
 * Turns a device-information response from the message layer into the SDK's DeviceInfo object. The
 * constructor builds one table of thirteen property-path pairs, and ToResSdkIF passes that table,
 * the input and the output to CopyValue.CopyTo. The table is assigned only in the constructor, so
 * one instance can serve any number of calls with the same rows.
 */
using System;
using System.Collections.Generic;
using MessagePullDevResULocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtGetDeviceInfoNS;

using SequencePullResDULocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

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
                // Each row pairs a dotted path on the AppResExtGetDeviceInfo input (column 0) with
                // a path on the DeviceInfo output (column 1). Every row keeps the same member name
                // on both sides. The paths are plain strings the compiler never checks, so a
                // renamed or added member needs its row edited by hand.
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
                    {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                    {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"}
                });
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
            // A null output is replaced with a new DeviceInfo, and because output is passed by ref
            // the caller's variable receives that object; a non-null output is reused as given.
            if (output == null)
            {

                output = new SequencePullResDULocal.DeviceInfo();
            }
            // The flag is false here, where column 0 of the table names the input type; a fresh
            // CopyValue is created on every call.
            new CopyValue().CopyTo(false, m_ResParameterTable, input, output);
        }
        #endregion
    }
}
