/*
 * Converts the get-screen event for the 2.1 message library. ToReqSdkIF maps a received device
 * request onto a new SDK request, and ToResMessage maps the SDK response onto a new device
 * response for sending. Neither method keeps state: each builds a local name table, makes an empty
 * target object and a CopyValue, and returns the target after CopyTo has been called with the
 * table, input and target. The first CopyTo argument is false for the request direction and true
 * for the response direction.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    using System;
    using System.Collections.Generic;

using ContainerDevReqExtGetScreen = DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen;
using ContainerDevResExtGetScreen = DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen;
using ContainerReqGetScreen = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen;
using ContainerResGetScreen = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS.ResGetScreen;

    /// <summary>
    /// EventGetScreen
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
    /// EventGetScreenパラメータデフォルトコンストラクタ
    /// </summary>
        private EventGetScreenParameter()
        {
            // Private constructor: the class is used only through its static methods.
            return;
        }

        /// <summary>
    /// SDKIFからDevReqExtGetScreen要求受信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのリクエストパラメータ</param>
    /// <returns>パラメータ</returns>
        public static ContainerReqGetScreen ToReqSdkIF(ContainerDevReqExtGetScreen input)
        {
            // Rows pair DevReqExtGetScreen names (first column) with ReqGetScreen names (second
            // column) for ApplicationRegistration, DeviceInformation, EventInfo and Langcode.
            var parameterTable = new string[,]     {   { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" }
                                                      , { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" }
                                                      , { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" }
                                                      , { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" } };

            var output = new ContainerReqGetScreen();
            var copy = new CopyValue();
            // False selects the inbound direction that fills the SDK request.
            copy.CopyTo(false, parameterTable, input, output);

            return output;

        }

        /// <summary>
    /// SDKIFからDevResExtGetScreen応答送信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのレスポンスパラメーター</param>
    /// <returns>パラメータ</returns>
        public static ContainerDevResExtGetScreen ToResMessage(ContainerResGetScreen input)
        {
            // Three response rows are named: Result, Screen and PreCheck.
            var parameterTable = new string[,]     {   { "DevResExtGetScreen.Result", "ResGetScreen.Result" }
                                                      , { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
                                                      , { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" } };

            var output = new ContainerDevResExtGetScreen();
            var copy = new CopyValue();
            // True selects the outbound direction that fills the device response.
            copy.CopyTo(true, parameterTable, input, output);

            return output;
        }
    }
}
