/*
 * Turns a device-information response message (AppResExtGetDeviceInfo) into the SDK's DeviceInfo
 * object. The one static method builds a two-column table of member paths. It creates an empty
 * DeviceInfo and a CopyValue helper, passes the table, input and output to CopyValue.CopyTo, and
 * returns that same DeviceInfo. No state is kept between calls, so each conversion starts from new
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    /// <summary>
    /// Has no fields and only a static conversion method, so nothing in this class is shared
    /// between calls.
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Empty constructor; ToResSdkIF is static, so no instance is needed to call it.
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Convert AppResExtGetDeviceInfo to IF Module
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo</param>
        /// <returns>IF Module</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Each of the 15 rows pairs a path on the message class (first column) with a path on
            // DeviceInfo (second column). Each path is built as class-name constant +
            // CopyValue.Delimiter + Resource member name. Both columns of a row reuse the same
            // Resource entry, so paths differ only in their class prefix. For example, the first
            // row sets STR_Class_AppResExtGetDeviceInfo against STR_Class_DeviceInfo, each
            // followed by the delimiter and Resource.AppResExtGetDeviceInfo_DeviceInformation. A
            // member missing from this table is not named in the CopyTo call, so a new member on
            // either class needs its own row.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_DeviceInformation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_DeviceInformation},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_ScannerInformation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_ScannerInformation},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_OpenAPIInformation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_OpenAPIInformation},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_AuthenticationInformation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_AuthenticationInformation},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_PanelInformation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_PanelInformation},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_NetworkInformation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_NetworkInformation},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_ScanFunctionInformation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_ScanFunctionInformation},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_UserContact, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_UserContact},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_SupportFunction, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_SupportFunction},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_HDD, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_HDD},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_AuthenticationDeviceList, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_AuthenticationDeviceList},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_Capability, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_Capability},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_PrintFunctionInformation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_PrintFunctionInformation},
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_InputStringLimitation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_InputStringLimitation },
                { Constant.STR_Class_AppResExtGetDeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_JobLogInformation, Constant.STR_Class_DeviceInfo + CopyValue.Delimiter + Resource.AppResExtGetDeviceInfo_JobLogInformation }
            };
            // A new DeviceInfo on every call, so a returned result never shares its top-level
            // object with an earlier one.
            DeviceInfo output = new DeviceInfo();
            // The helper is created per call and not stored, so no CopyValue instance is reused
            // across conversions here.
            CopyValue copyValue = new CopyValue();
            // The flag is false, as in every ToReqSdkIF, ToRptSdkIF and ToResSdkIF method in this
            // folder, where the first table column names the input's class. The ToResMessage
            // methods pass true with the columns the other way round.
            copyValue.CopyTo(false, CopyElement, input, output);
            // Returns the same object that was passed to CopyTo as its last argument; nothing else
            // touches it here.
            return output;
        }
    }
}
