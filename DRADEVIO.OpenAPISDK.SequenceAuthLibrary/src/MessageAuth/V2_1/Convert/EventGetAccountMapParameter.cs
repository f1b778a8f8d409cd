/*
 * Converts GetAccountMap messages between the version 2.1 device types and the SDK types, one
 * static method for each direction. ToReqSdkIF copies five request members into a new
 * ReqGetAccountMap with the flag false. ToResMessage copies three response members into a new
 * DevResExtGetAccountMap with the flag true. Each call builds its own local name table, so the two
 * methods share no state and may run in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// EventGetAccountMapのパラメータを変換するクラス。
    /// </summary>
    internal class EventGetAccountMapParameter
    {
        private EventGetAccountMapParameter()
        {
        }

        /// <summary>
        /// 電文 IF から、Send Q用I/F への変換
        /// </summary>
        /// <param name="input">電文 I/F</param>
        /// <returns>Send Q用 I/F</returns>
        public static ReqGetAccountMap ToReqSdkIF(DevReqExtGetAccountMap input)
        {
            string[,] tmpTable;
            ReqGetAccountMap sdkIf = null;

            // Five rows: ApplicationRegistration, DeviceInformation, User, AccountMapType and
            // FaxMapRequest. The source type DevReqExtGetAccountMap is on the left, and every row
            // uses the same member name on both sides.
            string[,] tmpReqTable = { { "DevReqExtGetAccountMap.ApplicationRegistration", "ReqGetAccountMap.ApplicationRegistration" }, //アプリケーション登録状態
                                      { "DevReqExtGetAccountMap.DeviceInformation", "ReqGetAccountMap.DeviceInformation" }, //デバイス情報
                                      { "DevReqExtGetAccountMap.User", "ReqGetAccountMap.User" }, //ユーザー情報
                                      { "DevReqExtGetAccountMap.AccountMapType", "ReqGetAccountMap.AccountMapType" }, //アカウントマッピング種別
                                      { "DevReqExtGetAccountMap.FaxMapRequest", "ReqGetAccountMap.FaxMapRequest" }, //FAX要求情報
                                     };

            tmpTable = tmpReqTable;

            //コピー処理の実行
            sdkIf = new ReqGetAccountMap();
            new CopyValue().CopyTo(false, tmpTable, input, sdkIf);


            return sdkIf;
        }

        /// <summary>
        /// Send Q用I/F から、電文 IF への変換
        /// </summary>
        /// <param name="input">Send Q用 I/F</param>
        /// <returns>電文 I/F</returns>
        public static DevResExtGetAccountMap ToResMessage(ResGetAccountMap input)
        {
            string[,] tmpTable;
            DevResExtGetAccountMap api = null;

            // Three rows: Result, AccountMapType and AccountMap. The target type
            // DevResExtGetAccountMap is on the left, matching the true flag.
            string[,] tmpReqTable = { { "DevResExtGetAccountMap.Result", "ResGetAccountMap.Result" }, //結果
                                      { "DevResExtGetAccountMap.AccountMapType", "ResGetAccountMap.AccountMapType" }, //アカウントマッピング種別
                                      { "DevResExtGetAccountMap.AccountMap", "ResGetAccountMap.AccountMap" } //アカウントマップ情報
                                    };

            tmpTable = tmpReqTable;

            //コピー処理の実行
            api = new DevResExtGetAccountMap();
            new CopyValue().CopyTo(true, tmpTable, input, api);

            return api;
        }
    }
}
