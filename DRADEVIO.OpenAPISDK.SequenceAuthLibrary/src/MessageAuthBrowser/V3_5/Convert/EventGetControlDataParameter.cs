/*
 * Converts GetControlData messages between the Dev-prefixed MessageAuthBrowser 3.5 types and the
 * common SequenceAuthLibrary types, in the same way as the Authenticate converter. ToReqSdkIF maps
 * DevReqExtGetControlData to ReqGetControlData with flag false, and ToResMessage maps
 * ResGetControlData to DevResExtGetControlData with flag true. The field work is done by
 * CopyValue.CopyTo, driven by a static table whose rows pair a Dev-side "Type.Field" name with its
 * common counterpart.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    // GetControlDataパラメータ変換クラス
    // V3.5クラス→共通
    internal class EventGetControlDataParameter
    {
        // プライベートコンストラクタ
        // このクラスはstaticメソッドしか持っていないのでインスタンスを生成する必要がない
        private EventGetControlDataParameter() { }

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] reqInfoTable = new string[4, 2]{ {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
                                                                           {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
                                                                           {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
                                                                           {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
                                                                           };

        // 変換前→変換後フィールド名対応表
        private static readonly string[,] resInfoTable = new string[2, 2] { {"DevResExtGetControlData.Result","ResGetControlData.Result"},
                                                                            {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
                                                                          };


        /// <summary>
        /// [共通用]変換前 → 変換後 Request
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通請求情報</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = reqInfoTable;
            // Each call returns a new ReqGetControlData, and the four reqInfoTable rows
            // (ApplicationRegistration, DeviceInformation, ObtainCondition, Langcode) are the only
            // field names passed to CopyTo.
            ReqGetControlData output = new ReqGetControlData();
            CopyValue copy = new CopyValue();
            // false is passed because the input type matches the table's first column.
            // fieldNameTable refers to the shared static array itself, not to a copy of it.
            copy.CopyTo(false, fieldNameTable, input, output);
            return output;
        }

        /// <summary>
        /// [共通用]変換前 → 変換後 Response
        /// </summary>
        /// <param name="input">共通引数</param>
        /// <returns>共通応答情報</returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // 変換前→変換後フィールド名対応表
            string[,] fieldNameTable = resInfoTable;
            // Only two rows, Result and SelectionData, are passed for the response, so any other
            // field of the output is left as its constructor makes it.
            DevResExtGetControlData output = new DevResExtGetControlData();
            CopyValue copy = new CopyValue();
            // true is passed because the input ResGetControlData matches the second column, which
            // lets the same Dev-first table serve the opposite direction.
            copy.CopyTo(true, fieldNameTable, input, output);
            return output;
        }
    }

}
