/*
 * Translates get-function-limitation messages in both directions between the device-side message
 * types and the SDK interface types, using two name tables built once per instance. ToReqSdkIF
 * turns an incoming device request into the SDK request. ToResMessage turns the SDK response back
 * into the device response. Both hand their table, the source object and a fresh target to
 * CopyValue.CopyTo, which does the member copying.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    /// <summary>
    /// 機能制限情報取得情報パラメータ
    /// </summary>
    internal class EventGetFunctionLimitationParameter
    {
        /// <summary>
        /// 機能制限情報取得要求パラメタ
        /// </summary>
        private string[,] ReqParameterTable;

        /// <summary>
        /// 機能制限情報取得結果パラメタ
        /// </summary>
        private string[,] ResParameterTable;

        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetFunctionLimitationParameter()
        {
            // Each row pairs a dotted path on the device request type (left) with the matching
            // path on the SDK request type (right); the three rows cover ApplicationRegistration,
            // DeviceInformation and User.
            ReqParameterTable = new string[,] {   // メッセージ認証 Verison 1.0.0
                {"DevReqExtGetFunctionLimitation.ApplicationRegistration", "ReqGetFunctionLimitation.ApplicationRegistration"},
                {"DevReqExtGetFunctionLimitation.DeviceInformation", "ReqGetFunctionLimitation.DeviceInformation"},
                {"DevReqExtGetFunctionLimitation.User", "ReqGetFunctionLimitation.User"},
            };

            // Response rows keep the same left-device, right-SDK layout, even though ToResMessage
            // copies from the SDK side to the device side.
            ResParameterTable = new string[,] {  // メッセージ認証 Verison 1.0.0
                {"DevResExtGetFunctionLimitation.Result", "ResGetFunctionLimitation.Result"},
                {"DevResExtGetFunctionLimitation.User", "ResGetFunctionLimitation.User"},
                {"DevResExtGetFunctionLimitation.FunctionLimitation", "ResGetFunctionLimitation.FunctionLimitation"},
            }; 
        }

        /// <summary>
        /// 機能制限情報取得要求において、応答データに型変更します。
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <returns>出力データ</returns>
        public DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS.ResGetFunctionLimitation input)
        {
            DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation output = new MessageAuth1_0Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
            CopyValue method = new CopyValue();
            // True here goes with filling the left-column type from the right-column type;
            // ToReqSdkIF passes false for the opposite direction.
            method.CopyTo(true, ResParameterTable, input, output);
            return output;
        }

        /// <summary>
        /// 機能制限情報取得要求において、要求データに型変更します。
        /// </summary>
        /// <param name="input">入力データ</param>
        /// <returns>出力データ</returns>
        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DevReqExtGetFunctionLimitationNS.DevReqExtGetFunctionLimitation input)
        {
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation output = new SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation();
            CopyValue method = new CopyValue();
            method.CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
    }
}
