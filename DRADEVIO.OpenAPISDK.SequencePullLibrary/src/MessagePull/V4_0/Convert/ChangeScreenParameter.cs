/*
 * Turns an SDK screen-change request into the device request message by copying three named
 * members through a path map, and gives back a new object on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// Private, so the class is used only through its static converter.
        /// </summary>
        private ChangeScreenParameter() { }

        /// <summary>
        /// SdkIFクラスからPdlクラスへ変換する
        /// </summary>
        /// <param name="input">変換元項目</param>
        /// <returns>変換先項目</returns>
        public static AppReqExtChangeScreen ToReqMessage(ReqChangeScreen input)
        {
            // Each row names the destination member first and its source member second, and the
            // map lists three members to carry over.
            string[,] copyMap = { { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                                    { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                                    { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" } };

            AppReqExtChangeScreen output = new AppReqExtChangeScreen();
            new CopyValue().CopyTo(true, copyMap, input, output);
            return output;
        }

    }
}
