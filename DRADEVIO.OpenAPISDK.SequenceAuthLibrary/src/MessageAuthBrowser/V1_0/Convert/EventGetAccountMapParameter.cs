/*
 * Converts the account-map request from the device-side message type to the SDK request type, and
 * the SDK response back to the device-side response type. Each direction builds a two-column table
 * of type-qualified property names and creates an empty target. It then hands table, source and
 * target to CopyValue.CopyTo and returns the target. The class has only a private constructor and
 * static methods, so callers use it without creating an instance.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    /// <summary>
    /// GetAccountMapパラメータブリッジ
    /// </summary>
    class EventGetAccountMapParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private EventGetAccountMapParameter()
        {
        }

        /// <summary>
        /// SdkIF用メッセージ(要求)
        /// </summary>
        /// <param name="input">VBIF用メッセージ</param>
        /// <returns>SdkIF用メッセージ(要求)</returns>
        public static ReqGetAccountMap ToReqSdkIF(DevReqExtGetAccountMap input)
        {
            // コピー順を登録 多次元配列（N行＊2列N個）
            // 列の順：1=input 2=output
            String[,] settings = 
            {
                {"DevReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration"},
                {"DevReqExtGetAccountMap.DeviceInformation","ReqGetAccountMap.DeviceInformation"},
                {"DevReqExtGetAccountMap.User","ReqGetAccountMap.User"},
                {"DevReqExtGetAccountMap.AccountMapType","ReqGetAccountMap.AccountMapType"},
                {"DevReqExtGetAccountMap.FaxMapRequest","ReqGetAccountMap.FaxMapRequest"}
            };

            // output（SdkIF用メッセージ）オブジェクトを作成
            ReqGetAccountMap output = new ReqGetAccountMap();

            // 自動チェックコピー
            CopyValue cp = new CopyValue();
            // The first argument is false for this device-to-SDK direction and true in the
            // response method. The rows keep the device-side name in the first column in both
            // methods, and adding a field means adding one row with both names.
            cp.CopyTo(false, settings, input, output);

            return output;
        }

        /// <summary>
        /// VBIF用メッセージ(応答)
        /// </summary>
        /// <param name="input">SdkIF用メッセージ(応答)</param>
        /// <returns>VBIF用メッセージ(応答)</returns>
        public static DevResExtGetAccountMap ToResMessage(ResGetAccountMap input)
        {
            // コピー順を登録 多次元配列（N行＊2列N個）
            // 列の順：1=input 2=output
            String[,] settings = 
            {
                {"DevResExtGetAccountMap.Result","ResGetAccountMap.Result"},
                {"DevResExtGetAccountMap.AccountMapType","ResGetAccountMap.AccountMapType"},
                {"DevResExtGetAccountMap.AccountMap","ResGetAccountMap.AccountMap"}
            };

            // output（VBIF用メッセージ）オブジェクトを作成
            DevResExtGetAccountMap output = new DevResExtGetAccountMap();

            // 自動チェックコピー
            CopyValue cp = new CopyValue();
            // Here the source is the SDK response while the first column still names the
            // device-side type, and the flag is true.
            cp.CopyTo(true, settings, input, output);

            return output;
        }
    }
}
