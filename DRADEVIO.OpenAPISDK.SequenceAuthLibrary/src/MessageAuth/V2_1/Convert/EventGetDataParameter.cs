/*
 * Converts GetData messages between the version 2.1 device types and the SDK's ReqGetData and
 * ResGetData. These are the same SDK-side namespaces the version 1.1 converter uses; only the
 * message library differs. Unlike that converter, this class is static, builds its tables on each
 * call, and maps a different set of members. The request drops Session and User and adds
 * ControlValueList. The response adds OptionalMessageData, DisplayControl and ReturnScreen. Both
 * directions go through CopyValue.CopyTo, with false for the request and true for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// EventGetDataのパラメータを変換するクラス。
    /// </summary>
    internal class EventGetDataParameter
    {
        private EventGetDataParameter()
        {
        }

        /// <summary>
        /// 電文 IF から、Send Q用I/F への変換
        /// </summary>
        /// <param name="input">電文 I/F</param>
        /// <returns>Send Q用 I/F</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            string[,] tmpTable;
            ReqGetData sdkIf = null;

            // Six rows with the device request type on the left. Compared with the version 1.1
            // request table, Session and User are absent and ControlValueList is present.
            string[,] tmpReqTable = { { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" }, //アプリケーション登録状態
                                      { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" }, //デバイス情報
                                      { "DevReqExtGetData.Screen", "ReqGetData.Screen" }, //表示対象情報
                                      { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" }, //コントロールリスト
                                      { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" }, //取得条件
                                      { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" } //言語
                                    };

            tmpTable = tmpReqTable;

            //コピー処理の実行
            sdkIf = new ReqGetData();
            new CopyValue().CopyTo(false, tmpTable, input, sdkIf);


            return sdkIf;
        }

        /// <summary>
        /// Send Q用I/F から、電文 IF への変換
        /// </summary>
        /// <param name="input">Send Q用 I/F</param>
        /// <returns>電文 I/F</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            string[,] tmpTable;
            DevResExtGetData api = null;

            // Seven rows. The first four, Result, Type, Message and ControlList, match the version
            // 1.1 response table; the last three appear only in this version.
            string[,] tmpReqTable = { { "DevResExtGetData.Result", "ResGetData.Result" }, //結果
                                      { "DevResExtGetData.Type", "ResGetData.Type" }, //レスポンスタイプ
                                      { "DevResExtGetData.Message", "ResGetData.Message" }, //非透過メッセージ情報
                                      { "DevResExtGetData.ControlList", "ResGetData.ControlList" }, //コントロールリスト
                                      { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }, //透過メッセージ用情報
                                      { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" }, //帳票出力機能用情報
                                      { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" } //戻りボタン
                                    };

            tmpTable = tmpReqTable;

            //コピー処理の実行
            api = new DevResExtGetData();
            new CopyValue().CopyTo(true, tmpTable, input, api);

            return api;
        }
    }
}
