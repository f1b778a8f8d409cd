/*
 * Converts the get-screen exchange for the 3.5 browser interface. A device-side request becomes an
 * SDK request, and the SDK response becomes a device-side response. Both static methods rebuild
 * their mapping table on every call, create a new target object and leave the member copying to
 * CopyValue.CopyTo. The flag is false when the device-side object is the input and true when the
 * SDK object is. The private constructor makes the static methods the only way in.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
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
        public static SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageAuthBrowser3_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            //リクエスト
            string[,] ReqParameterTable = new string[,] 
            {
                {"DevReqExtGetScreen.ApplicationRegistration" , "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation"       , "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.EventInfo"               , "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode"                , "ReqGetScreen.Langcode"}
            };

            // The target starts empty, and only the four mapped members are named to CopyTo:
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
        public static MessageAuthBrowser3_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SequenceAuthLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // テーブル定義
            string[,] ResParameterTable = new string[,] 
                {
                    {"DevResExtGetScreen.Result" , "ResGetScreen.Result"},
                    {"DevResExtGetScreen.Screen" , "ResGetScreen.Screen"}
                };

            // The response table names just Result and Screen, with the device-side path in the
            // first column.
            MessageAuthBrowser3_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen returnValue = new MessageAuthBrowser3_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copy = new CopyValue();

            // True because the SDK response is the input side in this direction.
            copy.CopyTo(true, ResParameterTable, input, returnValue);

            return returnValue;
        }
    }//class


}//namespace
