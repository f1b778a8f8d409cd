/*
 * Converts the confirm-connect event for the 2.5 message library. ToReqSdkIF maps a received
 * device request onto a new SDK request, and ToResMessage maps the SDK response onto a new device
 * response to send. Each static method builds its own name table, an empty target and a CopyValue,
 * calls CopyTo and returns the target; the request direction passes false first and the response
 * direction passes true. No state is shared between the two methods.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    using System;
    using System.Collections.Generic;

using ContainerDevReqExtConfirmConnect = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtConfirmConnectNS.DevReqExtConfirmConnect;
using ContainerDevResExtConfirmConnect = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect;
using ContainerReqConfirmConnect = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqConfirmConnectNS.ReqConfirmConnect;
using ContainerResConfirmConnect = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResConfirmConnectNS.ResConfirmConnect;

    /// <summary>
    /// EventConfirmConnectパラメータコンバート
    /// </summary>
    internal class EventConfirmConnectParameter
    {
        /// <summary>
    /// EventConfirmConnectパラメータデフォルトコンストラクタ
    /// </summary>
        private EventConfirmConnectParameter()
        {
            // Private constructor keeps the class usable only through its static methods.
            return;
        }

        /// <summary>
    /// SDKIFからDevResExtConfirmConnect応答送信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのレスポンスパラメーター</param>
    /// <returns>パラメータ</returns>
        public static ContainerDevResExtConfirmConnect ToResMessage(ContainerResConfirmConnect input)
        {
            // The response carries a single row, Result.
            var parameterTable = new string[,]     {   { "DevResExtConfirmConnect.Result", "ResConfirmConnect.Result" } };

            var output = new ContainerDevResExtConfirmConnect();
            var copy = new CopyValue();
            // True marks the outbound direction, producing the device response.
            copy.CopyTo(true, parameterTable, input, output);

            return output;

        }

        /// <summary>
    /// SDKIFからDevReqExtConfirmConnect要求受信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのリクエストパラメーター</param>
    /// <returns>パラメータ</returns>
        public static ContainerReqConfirmConnect ToReqSdkIF(ContainerDevReqExtConfirmConnect input)
        {
            // The request rows cover ApplicationRegistration and DeviceInformation only.
            var parameterTable = new string[,]     {   { "DevReqExtConfirmConnect.ApplicationRegistration", "ReqConfirmConnect.ApplicationRegistration" }
                                                      , { "DevReqExtConfirmConnect.DeviceInformation", "ReqConfirmConnect.DeviceInformation" } };

            var output = new ContainerReqConfirmConnect();
            var copy = new CopyValue();
            // False marks the inbound direction, producing the SDK request.
            copy.CopyTo(false, parameterTable, input, output);

            return output;
        }
    }
}
