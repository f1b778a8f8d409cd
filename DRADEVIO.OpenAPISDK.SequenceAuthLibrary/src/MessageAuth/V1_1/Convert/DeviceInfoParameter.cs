/*
 * Converts a device-information response from the 1.1 message protocol into the SDK-side
 * DeviceInfo object. The constructor fills a table in which each row pairs a dotted member name on
 * AppResExtGetDeviceInfo with the same member on DeviceInfo. ToResSdkIF then passes that table,
 * the received message and a new DeviceInfo to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    /// <summary>
    /// 認証(1.1)プロトコルを使用する情報獲得(デバイス情報)の処理を行います
    /// </summary>
    class DeviceInfoParameter
    {
        /// <summary>応答パラメタ対応テーブル</summary>
        private string[,] ResParameterTable;

        #region constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
            // Each row is {message-side name, SDK-side name}, for example NetworkInformation on
            // AppResExtGetDeviceInfo paired with NetworkInformation on DeviceInfo. The size is
            // declared as [13, 2], so adding or removing a row also means changing 13, or the
            // compiler rejects the initializer.
            ResParameterTable = new string[13, 2]{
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
            { "AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity" },
            { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" }
            };
        }
        #endregion

        #region GetDeviceInfo Response
        /// <summary>
        /// Reuses the table built by the constructor instead of building a new one on each call.
        /// </summary>
        public DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            DeviceInfo Output = new DeviceInfo();
            // The flag is false here, as in every method in these files whose output is the
            // SDK-side type named in the second column.
            new CopyValue().CopyTo(false, ResParameterTable, input, Output);

            return Output;
        }
        #endregion
    }
}
