/*
 * Converts GetData messages in both directions between the version 1.1 device message types and
 * the SDK's request and response types. The constructor builds two name tables and stores them in
 * fields, and the two conversion methods read those fields. ToReqSdkIF fills a new SDK request
 * from a device request. ToResMessage fills a new device response from an SDK response. Each
 * method hands its table, the source, the new target and a flag to CopyValue.CopyTo, so an
 * instance must be constructed first; after that the methods may be called in any order and any
 * number of times.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    /// <summary>
    /// EventGetDataのパラメータを変換するクラス。
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// Request table of seven two-column rows: the left column names a DevReqExtGetData member
        /// and the right names the ReqGetData member it pairs with. The entries are plain
        /// "Type.Member" strings, so the compiler does not check them against the types.
        /// </summary>
        private string[,] ReqParameterTable;
        /// <summary>
        /// Response table of four rows, Result, Type, Message and ControlList. The left column
        /// names the DevResExtGetData member, which is the type ToResMessage builds.
        /// </summary>
        private string[,] ResParameterTable;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
            // Every row in a C# rectangular array initializer must have the same length, so a row
            // with one or three names will not compile; the trailing comment on each row is the
            // only description of that field.
            string[,] tmpReqTable = { { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" }, //アプリケーション登録状態
                                      { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" }, //デバイス情報
                                      { "DevReqExtGetData.Session", "ReqGetData.Session" }, //セッション情報
                                      { "DevReqExtGetData.User", "ReqGetData.User" }, //ユーザー情報
                                      { "DevReqExtGetData.Screen", "ReqGetData.Screen" }, //表示対象情報
                                      { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" }, //取得条件
                                      { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" } //言語
                                    };

                 ReqParameterTable = tmpReqTable;


            string[,] tmpResTable = { { "DevResExtGetData.Result", "ResGetData.Result" }, //結果
                                      { "DevResExtGetData.Type", "ResGetData.Type" }, //レスポンスタイプ
                                      { "DevResExtGetData.Message", "ResGetData.Message" }, //非透過メッセージ情報
                                      { "DevResExtGetData.ControlList", "ResGetData.ControlList" }, //コントロールリスト
                                    };
                 ResParameterTable = tmpResTable;
        }
        /// <summary>
        /// 電文 IF から、Send Q用I/F への変換
        /// </summary>
        /// <param name="input">電文 I/F</param>
        /// <returns>Send Q用 I/F</returns>
        public ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            var sdkIf = new ReqGetData();

            //パラメータ変換の実行
            new CopyValue().CopyTo(false, ReqParameterTable, input, sdkIf);

            return sdkIf;
        }
        /// <summary>
        /// Send Q用I/F から、電文 IF への変換
        /// </summary>
        /// <param name="input">Send Q用 I/F</param>
        /// <returns>電文 I/F</returns>
        public DevResExtGetData ToResMessage(ResGetData input)
        {
            var api = new DevResExtGetData();

            //パラメータ変換の実行
            new CopyValue().CopyTo(true, ResParameterTable, input, api);

            return api;
        }
    }
}
