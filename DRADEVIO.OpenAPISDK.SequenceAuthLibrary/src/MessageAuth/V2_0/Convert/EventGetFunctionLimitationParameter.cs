/*
 * Converts GetFunctionLimitation messages between the version 2.0 device types and the SDK types
 * through two static methods that share no state. ToResMessage fills a new
 * DevResExtGetFunctionLimitation from the SDK response. ToReqSdkIF fills a new
 * ReqGetFunctionLimitation from the device request. Each method builds a local table of
 * member-name pairs and passes it to CopyValue.CopyTo with its source and target, so the methods
 * are independent of each other and of call order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// EventGetFunctionLimitationのパラメータを変換するクラス。
    /// </summary>
    internal class EventGetFunctionLimitationParameter
    {
        private EventGetFunctionLimitationParameter()
        {
        }
        /// <summary>
        /// SendQ用から、レスポンス電文 I/Fへの変換
        /// </summary>
        /// <param name="input">SendQ用レスポンス</param>
        /// <returns>レスポンス I/F</returns>
        public static DevResExtGetFunctionLimitation ToResMessage(ResGetFunctionLimitation input)
        {
            string[,] tmpTable;
            DevResExtGetFunctionLimitation api = null;

            //更新対象のパラメータ名を指定
            string[,] tmpReqTable = { { "DevResExtGetFunctionLimitation.Result", "ResGetFunctionLimitation.Result" }, //レスポンス結果
                                      { "DevResExtGetFunctionLimitation.User", "ResGetFunctionLimitation.User" }, //ユーザー情報
                                      { "DevResExtGetFunctionLimitation.FunctionLimitation", "ResGetFunctionLimitation.FunctionLimitation" } }; //利用可能状態


            tmpTable = tmpReqTable;

            //パラメータ変換の実行
            api = new DevResExtGetFunctionLimitation();
            new CopyValue().CopyTo(true, tmpTable, input, api);


            return api;
        }
        /// <summary>
        /// リクエスト電文 IF から、SendQ用、リクエスト I/Fへの変換
        /// </summary>
        /// <param name="input">リクエスト I/F</param>
        /// <returns>SendQ用リクエスト I/F</returns>
        public static ReqGetFunctionLimitation ToReqSdkIF(DevReqExtGetFunctionLimitation input)
        {
            string[,] tmpTable;
            ReqGetFunctionLimitation sdkIf = null;

            //更新対象のパラメータ名を指定
            string[,] tmpReqTable = { { "DevReqExtGetFunctionLimitation.ApplicationRegistration", "ReqGetFunctionLimitation.ApplicationRegistration" }, //アプリケーション登録状態
                                      { "DevReqExtGetFunctionLimitation.DeviceInformation", "ReqGetFunctionLimitation.DeviceInformation" }, //デバイス情報
                                      { "DevReqExtGetFunctionLimitation.User", "ReqGetFunctionLimitation.User" } }; //ユーザー情報

             tmpTable = tmpReqTable;

            //パラメータ変換の実行
            sdkIf = new ReqGetFunctionLimitation();
            new CopyValue().CopyTo(false, tmpTable, input, sdkIf);

            return sdkIf;
        }
    }
}
