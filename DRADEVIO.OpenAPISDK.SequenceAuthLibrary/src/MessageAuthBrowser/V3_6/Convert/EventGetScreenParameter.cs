/*
 * Converts the get-screen exchange for the 3.6 browser interface. Its mapping tables have the same
 * rows as the 3.5 converter, but its message types come from the 3.6 library. A device-side
 * request is turned into an SDK request, and an SDK response into a device-side response. Each
 * static method builds its table on every call and lets CopyValue.CopyTo move the mapped members.
 * False is passed for device-side input and true for SDK input.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// 取得したSDKライブラリのリクエストパラメータを変換するクラス
    /// </summary>
    class EventGetScreenParameter
    {
        /// <summary>
        /// 非公開コンストラクタ
        /// </summary>
        private EventGetScreenParameter()
        {
        }

        /// <summary>
        /// SDKライブラリのリクエストに変換し返す
        /// </summary>
        /// <param name="input">変換前メッセージ</param>
        /// <returns>SDKライブラリのリクエスト引数</returns>
        public static SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageAuthBrowser3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            //リクエスト
            string[,] ReqParameterTable =      new string[,] 
            {
                {"DevReqExtGetScreen.ApplicationRegistration" , "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation"       , "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.EventInfo"               , "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode"                , "ReqGetScreen.Langcode"}
            };

            // A new SDK request is created for each call. Its mapped members are
            // ApplicationRegistration, DeviceInformation, EventInfo and Langcode.
            SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen returnValue = new SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            // パラメータ引渡
            CopyValue copy = new CopyValue();
            // False because the device-side request is the input.
            copy.CopyTo(false, ReqParameterTable, input, returnValue);

            //リターン
            return returnValue;
        }

        /// <summary>
        /// SDKライブラリのレスポンスを変換し、返却する。
        /// </summary>
        /// <param name="input">Sdkライブラリのレスポンス</param>
        /// <returns>変換後のメッセージ</returns>
        public static MessageAuthBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SequenceAuthLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // テーブル定義
            string[,] ResParameterTable =      new string[,] 
                {
                    {"DevResExtGetScreen.Result" , "ResGetScreen.Result"},
                    {"DevResExtGetScreen.Screen" , "ResGetScreen.Screen"}
                     };

            // The response table pairs Result and Screen, with the device-side path in the first
            // column.
            MessageAuthBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen returnValue = new MessageAuthBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copy = new CopyValue();

            // True because the SDK response is the input side here.
            copy.CopyTo(true, ResParameterTable, input, returnValue);

            return returnValue;
        }
    }
}
