/*
 * Converts GetControlData messages between the version 2.0 device types and the SDK types, with
 * one static method for each direction and no shared state. Each call builds its own name table as
 * a local array, creates an empty target and hands table, source and target to CopyValue.CopyTo.
 * The request direction passes false and puts its source type in the left column; the response
 * direction passes true and puts its target type there. The private constructor blocks
 * instantiation, so callers reach the class only through the static methods.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// EventGetControlDataのパラメータを変換するクラス。
    /// </summary>
    internal class EventGetControlDataParameter
    {
        private EventGetControlDataParameter()
        { 
        }

        /// <summary>
        /// 電文 IF から、Send Q用I/F への変換
        /// </summary>
        /// <param name="input">電文 I/F</param>
        /// <returns>Send Q用 I/F</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            string[,] tmpTable;
            ReqGetControlData sdkIf = null;

            // Four rows: ApplicationRegistration, DeviceInformation, ObtainCondition and Langcode.
            // Because the array is built on every call, no table is shared between calls.
            string[,] tmpReqTable = { { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" }, //アプリケーション登録状態
                                      { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" }, //デバイス情報
                                      { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" }, //取得条件
                                      { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" } //言語
                                    };

            tmpTable = tmpReqTable;

            //コピー処理の実行
            sdkIf = new ReqGetControlData();
            new CopyValue().CopyTo(false, tmpTable, input, sdkIf);


            return sdkIf;
        }

        /// <summary>
        /// Send Q用I/F から、電文 IF への変換
        /// </summary>
        /// <param name="input">Send Q用 I/F</param>
        /// <returns>電文 I/F</returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            string[,] tmpTable;
            DevResExtGetControlData api = null;

            // Despite the name tmpReqTable, this holds the response mapping: two rows, Result and
            // SelectionData, with the device-side DevResExtGetControlData name on the left.
            string[,] tmpReqTable = { { "DevResExtGetControlData.Result", "ResGetControlData.Result" }, //結果
                                      { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" } //選択リスト
                                    };

            tmpTable = tmpReqTable;

            //コピー処理の実行
            api = new DevResExtGetControlData();
            new CopyValue().CopyTo(true, tmpTable, input, api);

            return api;
        }
    }
}
