/*
 * Converts NotifyLogout messages between the Dev-prefixed MessageAuthBrowser 3.6 types and the
 * common SequenceAuthLibrary types. The request goes from DevReqExtNotifyLogout to ReqNotifyLogout
 * with flag false, and the response goes from ResNotifyLogout to DevResExtNotifyLogout with flag
 * true. In both cases CopyValue.CopyTo copies by a static Dev-first table of field-name pairs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtNotifyLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    // NotifyLogoutパラメータ変換クラス
    // V3.6クラス→共通
    internal class EventNotifyLogoutParameter
    {
        // プライベートコンストラクタ
        // このクラスはstaticメソッドしか持っていないのでインスタンスを生成する必要がない
        private EventNotifyLogoutParameter() {}

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] reqInfoTable = new string[3,2]{ {"DevReqExtNotifyLogout.ApplicationRegistration","ReqNotifyLogout.ApplicationRegistration"},
                                                                          {"DevReqExtNotifyLogout.DeviceInformation","ReqNotifyLogout.DeviceInformation"},
                                                                          {"DevReqExtNotifyLogout.User","ReqNotifyLogout.User"}
                                                                         };

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] resInfoTable = new string[1,2]{ {"DevResExtNotifyLogout.Result","ResNotifyLogout.Result"} };

        /// <summary>
        /// [共通用]変換前 → 変換後　Request
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通請求情報</returns>
        public static ReqNotifyLogout ToReqSdkIF(DevReqExtNotifyLogout input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = reqInfoTable;
            // A new ReqNotifyLogout is made per call, and the three rows ApplicationRegistration,
            // DeviceInformation and User are the only fields named.
            ReqNotifyLogout output = new ReqNotifyLogout();
            CopyValue copy = new CopyValue();
            // false is passed because the input matches the table's first column.
            copy.CopyTo(false, fieldNameTable, input, output);
            return output;
        }

        /// <summary>
        /// [共通用]変換前 → 変換後　Response
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通応答情報</returns>
        public static DevResExtNotifyLogout ToResMessage(ResNotifyLogout input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = resInfoTable;
            // resInfoTable has a single row, so Result is the only field offered for the response.
            DevResExtNotifyLogout output = new DevResExtNotifyLogout();
            CopyValue copy = new CopyValue();
            // true is passed because the input ResNotifyLogout matches the second column.
            copy.CopyTo(true, fieldNameTable, input, output);
            return output;
        }
    }
}
