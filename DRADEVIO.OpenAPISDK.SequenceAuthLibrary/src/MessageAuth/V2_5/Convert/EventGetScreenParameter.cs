/*
 * Converts the get-screen event for the 2.5 message library. ToReqSdkIF maps a received
 * DevReqExtGetScreen onto a new SDK ReqGetScreen, and ToResMessage maps the SDK ResGetScreen onto
 * a new DevResExtGetScreen for sending. Both are static and stateless: each builds a local name
 * table, makes an empty target and a CopyValue, and returns the target after CopyTo. The first
 * CopyTo argument is false for the request direction and true for the response direction.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    using System;
    using System.Collections.Generic;

using ContainerDevReqExtGetScreen = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen;
using ContainerDevResExtGetScreen = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen;
using ContainerReqGetScreen = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetScreenNS.ReqGetScreen;
using ContainerResGetScreen = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetScreenNS.ResGetScreen;

    /// <summary>
    /// EventGetScreen
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
    /// EventGetScreenParameterデフォルトコンストラクタ
    /// </summary>
        private EventGetScreenParameter()
        {
            // Private, so the class is reached only through its static methods.
            return;
        }

        /// <summary>
    /// SDKIFからDevReqExtGetScreen要求受信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのリクエストパラメータ</param>
    /// <returns>パラメータ</returns>
        public static ContainerReqGetScreen ToReqSdkIF(ContainerDevReqExtGetScreen input)
        {
            // Four request rows: ApplicationRegistration, DeviceInformation, EventInfo and
            // Langcode, with message names first and SDK names second.
            var parameterTable = new string[,]     {   { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" }
                                                      , { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" }
                                                      , { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" }
                                                      , { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" } };

            var output = new ContainerReqGetScreen();
            var copy = new CopyValue();
            // False for this inbound conversion into the SDK request.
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
            // The response rows are Result, Screen and PreCheck.
            var parameterTable = new string[,]     {   { "DevResExtGetScreen.Result", "ResGetScreen.Result" }
                                                      , { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" }
                                                      , { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" } };

            var output = new ContainerDevResExtGetScreen();
            var copy = new CopyValue();
            // True for this outbound conversion into the device response.
            copy.CopyTo(true, parameterTable, input, output);

            return output;
        }
    }
}
