/*
 * Builds a change-screen request for the 2.5 message library from the SDK request, in one
 * direction only. The single static method creates a three-row name table, an empty
 * AppReqExtChangeScreen and a CopyValue, passes them with the input to CopyTo with true, and
 * returns that object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    using System;
    using System.Collections.Generic;

using ContainerAppReqExtChangeScreen = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
using ContainerReqChangeScreen = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeScreenNS.ReqChangeScreen;

    /// <summary>
    /// ChangeScreen
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
    /// ChangeScreenパラメータデフォルトコンストラクタ
    /// </summary>
        private ChangeScreenParameter()
        {
            // Private, so only the static method is used.
            return;
        }

        /// <summary>
    /// SDKIFからAppReqExtChangeScreen要求送信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのリクエストパラメータ</param>
    /// <returns>パラメータ</returns>
        public static ContainerAppReqExtChangeScreen ToReqMessage(ContainerReqChangeScreen input)
        {
            // Only ApplicationRegistration, Screen and OptionalMessageInfo are named to CopyTo
            // here.
            var parameterTable = new string[,]     {   { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" }
                                                      , { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" }
                                                      , { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" } };

            var output = new ContainerAppReqExtChangeScreen();
            var copy = new CopyValue();
            copy.CopyTo(true, parameterTable, input, output);

            return output;

        }
    }
}
