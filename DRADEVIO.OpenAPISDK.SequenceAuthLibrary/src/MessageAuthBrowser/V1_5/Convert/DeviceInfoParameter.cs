/*
 * Turns a browser V1_5 device-information response, AppResExtGetDeviceInfo, into the sequence
 * library's DeviceInfo. Only this one direction exists. The single static method builds a
 * fifteen-row name table and creates an empty DeviceInfo. It passes both, with the input, to
 * CopyValue.CopyTo, then returns the filled object.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// 「DeviceInfoParameter」メソッドのパラメータを変換する
    /// アプリ認証コマンド構築クラス。
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Empty and private, so callers use the static ToResSdkIF.
        /// </summary>
        private DeviceInfoParameter()
        {
        }

        /// <summary>
        /// アプリケーションからのレスポンスメッセージを、
        /// シーケンスコマンドのDeviceInfoへ変換する。
        /// </summary>
        /// <param name="input">アプリケーションからのレスポンスメッセージ</param>
        /// <returns>シーケンスコマンドのDeviceInfo</returns>
        public static DeviceInfo ToResSdkIF(AppResExtGetDeviceInfo input)
        {
            // Fifteen rows, one per information block, each pairing a member with the member of
            // the same name on DeviceInfo. The declared 15 must equal the row count or the array
            // initializer will not compile. Adding a block therefore means adding a row and
            // raising the size.
            string[,] ParameterTable = new string[15, 2]{
            {"AppResExtGetDeviceInfo.DeviceInformation"            ,"DeviceInfo.DeviceInformation"},
            {"AppResExtGetDeviceInfo.ScannerInformation"           ,"DeviceInfo.ScannerInformation"},
            {"AppResExtGetDeviceInfo.OpenAPIInformation"           ,"DeviceInfo.OpenAPIInformation"},
            {"AppResExtGetDeviceInfo.AuthenticationInformation"    ,"DeviceInfo.AuthenticationInformation"},
            {"AppResExtGetDeviceInfo.PanelInformation"             ,"DeviceInfo.PanelInformation"},
            {"AppResExtGetDeviceInfo.NetworkInformation"           ,"DeviceInfo.NetworkInformation"},
            {"AppResExtGetDeviceInfo.ScanFunctionInformation"      ,"DeviceInfo.ScanFunctionInformation"},
            {"AppResExtGetDeviceInfo.UserContact"                  ,"DeviceInfo.UserContact"},
            {"AppResExtGetDeviceInfo.SupportFunction"              ,"DeviceInfo.SupportFunction"},
            {"AppResExtGetDeviceInfo.HDD"                          ,"DeviceInfo.HDD"},
            {"AppResExtGetDeviceInfo.AuthenticationDeviceList"     ,"DeviceInfo.AuthenticationDeviceList"},
            {"AppResExtGetDeviceInfo.Capability"                   ,"DeviceInfo.Capability"},
            {"AppResExtGetDeviceInfo.PrintFunctionInformation"     ,"DeviceInfo.PrintFunctionInformation"},
            {"AppResExtGetDeviceInfo.InputStringLimitation"        ,"DeviceInfo.InputStringLimitation"},
            {"AppResExtGetDeviceInfo.JobLogInformation"            ,"DeviceInfo.JobLogInformation"}
			};
            // A new, empty DeviceInfo serves as the target on every call, so results from
            // different calls never share an object.
            DeviceInfo ret = new DeviceInfo();
            CopyValue cpVal = new CopyValue();
            // The flag is false, as for every conversion into a sequence-side type in these
            // converters.
            cpVal.CopyTo(false, ParameterTable, input, ret);
            return ret;
        }
    }
}
