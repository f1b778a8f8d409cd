/*
 * Converts the get-screen event between the 3.5 message library and the SDK. The device request
 * becomes ReqGetScreen, and ResGetScreen becomes the device response. Both directions create a new
 * target and fill it through CopyValue.CopyTo from a table of property-name pairs. The flag is
 * false when the input is the message-library type and true when it is the SDK type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevReqExtGetScreen→ReqGetScreen 変換とResGetScreen→DevResExtGetScreen変換
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// DevReqExtGetScreen→ReqGetScreenに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen
            ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six rows. EventInfo is the event-specific entry in this request, while the response
            // table below carries Screen instead.
            String[,] copyArray =
            {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
            };
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            // False, because the input is the device request type.
            new CopyValue().CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// ResGetScreen→DevResExtGetScreenへ変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DevResExtGetScreen
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Two rows, Result and Screen, with the message-library output type on the left.
            String[,] copyArray =
            {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
            };
            DevResExtGetScreen output = new DevResExtGetScreen();
            // True, because the input is the SDK type.
            new CopyValue().CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
