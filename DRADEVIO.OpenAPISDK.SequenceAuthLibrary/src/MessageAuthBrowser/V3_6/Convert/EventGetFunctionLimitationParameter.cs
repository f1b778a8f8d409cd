/*
 * Converts the get-function-limitation exchange for the 3.6 browser interface. A device-side
 * request becomes an SDK request, and the SDK response becomes a device-side response. The class
 * cannot be instantiated. Each static method declares a local two-column name table, with the
 * device-side path first and the SDK path second. It then creates the target, calls
 * CopyValue.CopyTo, and returns the filled target. The boolean tells CopyTo which side the input
 * is on: true for the SDK response and false for the device-side request.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// 取得したSDKライブラリのリクエストパラメータを変換するクラス
    /// </summary>
    class EventGetFunctionLimitationParameter
    {
        /// <summary>
        /// 非公開コンストラクタ
        /// </summary>
        private EventGetFunctionLimitationParameter()
        {
        }

        /// <summary>
        /// SDKライブラリのレスポンスを変換し、返却する。
        /// </summary>
        /// <param name="input">Sdkライブラリのレスポンス</param>
        /// <returns>変換後のメッセージ</returns>
        public static MessageAuthBrowser3_6Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation ToResMessage(SequenceAuthLibrary.IF.ResGetFunctionLimitationNS.ResGetFunctionLimitation input)
        {
            // テーブル定義
            string[,] ResParameterTable = new string[,] 
            {
                {"DevResExtGetFunctionLimitation.Result"           , "ResGetFunctionLimitation.Result"},
                {"DevResExtGetFunctionLimitation.User"             , "ResGetFunctionLimitation.User"},
                {"DevResExtGetFunctionLimitation.FunctionLimitation"  , "ResGetFunctionLimitation.FunctionLimitation"}
            };

            // A new response object is created per call. The table has three rows covering Result,
            // User and FunctionLimitation.
            MessageAuthBrowser3_6Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation returnValue = new MessageAuthBrowser3_6Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
            CopyValue copy = new CopyValue();

            // True because the SDK response is the input side.
            copy.CopyTo(true, ResParameterTable, input, returnValue);

            return returnValue;
        }

        /// <summary>
        /// SDKライブラリのリクエストに変換し返す
        /// </summary>
        /// <param name="input">変換前メッセージ</param>
        /// <returns>SDKライブラリのリクエスト引数</returns>
        public static SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation ToReqSdkIF(MessageAuthBrowser3_6Library.IF.DevReqExtGetFunctionLimitationNS.DevReqExtGetFunctionLimitation input)
        {
            //リクエスト
            string[,] ReqParameterTable = new string[,] 
            {
                {"DevReqExtGetFunctionLimitation.ApplicationRegistration"	, "ReqGetFunctionLimitation.ApplicationRegistration"},
                {"DevReqExtGetFunctionLimitation.DeviceInformation"        , "ReqGetFunctionLimitation.DeviceInformation"},
                {"DevReqExtGetFunctionLimitation.User"             , "ReqGetFunctionLimitation.User"}
            };

            // The request table has three rows covering ApplicationRegistration, DeviceInformation
            // and User. A new SDK request receives the copied values.
            SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation returnValue = new SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation();

            // パラメータ引渡
            CopyValue copy = new CopyValue();
            // False because the device-side request is the input.
            copy.CopyTo(false, ReqParameterTable, input, returnValue);

            //リターン
            return returnValue;
        }
    }
}
