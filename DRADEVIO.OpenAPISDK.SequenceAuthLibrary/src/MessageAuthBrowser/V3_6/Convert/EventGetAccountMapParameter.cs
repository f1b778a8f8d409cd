/*
 * Converts GetAccountMap messages between the Dev-prefixed MessageAuthBrowser 3.6 types and the
 * common SequenceAuthLibrary types. ToReqSdkIF maps DevReqExtGetAccountMap to ReqGetAccountMap
 * with flag false, and ToResMessage maps ResGetAccountMap to DevResExtGetAccountMap with flag
 * true. Both build an empty target and leave the copying to CopyValue.CopyTo, which is given a
 * static table pairing a Dev-side "Type.Field" name with its common counterpart in each row.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    // GetAccountMapパラメータ変換クラス
    // V3.6クラス→共通
    internal class EventGetAccountMapParameter
    {
        // プライベートコンストラクタ
        // このクラスはstaticメソッドしか持っていないのでインスタンスを生成する必要がない
        private EventGetAccountMapParameter() { }

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] reqInfoTable = new string[5, 2]{ {"DevReqExtGetAccountMap.ApplicationRegistration","ReqGetAccountMap.ApplicationRegistration"},
                                                                           {"DevReqExtGetAccountMap.DeviceInformation","ReqGetAccountMap.DeviceInformation"},
                                                                           {"DevReqExtGetAccountMap.User","ReqGetAccountMap.User"},
                                                                           {"DevReqExtGetAccountMap.AccountMapType","ReqGetAccountMap.AccountMapType"},
                                                                           {"DevReqExtGetAccountMap.FaxMapRequest","ReqGetAccountMap.FaxMapRequest"}
                                                                           };

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] resInfoTable = new string[3, 2] { {"DevResExtGetAccountMap.Result","ResGetAccountMap.Result"},
                                                                            {"DevResExtGetAccountMap.AccountMapType","ResGetAccountMap.AccountMapType"},
                                                                            {"DevResExtGetAccountMap.AccountMap","ResGetAccountMap.AccountMap"}
                                                                          };


        /// <summary>
        /// [共通用]変換前 → 変換後 Request
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通請求情報</returns>
        public static ReqGetAccountMap ToReqSdkIF(DevReqExtGetAccountMap input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = reqInfoTable;
            // Each call returns a new ReqGetAccountMap, filled only through the five reqInfoTable
            // rows, which end with AccountMapType and FaxMapRequest.
            ReqGetAccountMap output = new ReqGetAccountMap();
            CopyValue copy = new CopyValue();
            // false is passed because the input matches the first column. A field added to either
            // type needs its own row before it is named to CopyTo.
            copy.CopyTo(false, fieldNameTable, input, output);
            return output;
        }

        /// <summary>
        /// [共通用]変換前 → 変換後 Response
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通応答情報</returns>
        public static DevResExtGetAccountMap ToResMessage(ResGetAccountMap input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = resInfoTable;
            // The response table has three rows, Result, AccountMapType and AccountMap, so
            // AccountMapType is named in both directions.
            DevResExtGetAccountMap output = new DevResExtGetAccountMap();
            CopyValue copy = new CopyValue();
            // true is passed because the input ResGetAccountMap matches the table's second column,
            // the reverse of ToReqSdkIF.
            copy.CopyTo(true, fieldNameTable, input, output);
            return output;
        }
    }

}
