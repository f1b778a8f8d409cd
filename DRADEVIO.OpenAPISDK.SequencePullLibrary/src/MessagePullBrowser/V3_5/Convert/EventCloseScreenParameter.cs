/*
 * Converts the close-screen event between the 3.5 message library and the SDK. The device request
 * becomes ReqCloseScreen, and the SDK's ResCloseScreen becomes the device response. Each direction
 * lists its properties as name pairs, creates an empty target and lets CopyValue.CopyTo fill it.
 * The flag is false when the input is the message-library type and true when it is the SDK type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DevReqExtCloseScreen→ReqCloseScreen 変換とResCloseScreen→DevResExtCloseScreen変換
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// DevReqExtCloseScreen→ReqCloseScreenに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen
            ToReqSdkIF(DevReqExtCloseScreen input)
        {
            // Six rows with the message-library type on the left. PrintSetting and Screen are
            // carried alongside the usual registration, device, user and session entries.
            String[,] copyArray =
            {
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"}
            };
            // A fresh target per call.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            // False, because the input is the device request type.
            new CopyValue().CopyTo(false, copyArray, input, output);

            return output;
        }

        /// <summary>
        /// ResCloseScreen→DevResExtCloseScreenへ変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DevResExtCloseScreen
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Two rows, Result and DisplayError. The left column names the output type in this
            // direction.
            String[,] copyArray =
            {
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}
            };
            DevResExtCloseScreen output = new DevResExtCloseScreen();
            // True, because the input is the SDK type.
            new CopyValue().CopyTo(true, copyArray, input, output);

            return output;
        }
    }
}
