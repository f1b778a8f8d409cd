/*
 * Builds a change-screen request for the 3.5 message library from the SDK request, in one
 * direction only. The single static method makes a three-row name table, an empty
 * AppReqExtChangeScreen and a CopyValue, calls CopyTo with true on them and the input, and returns
 * the object.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    using System;
    using System.Collections.Generic;

using ContainerAppReqExtChangeScreen = DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen;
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
            // Private constructor; only the static method is used.
            return;
        }

        /// <summary>
    /// SDKIFからAppReqExtChangeScreen要求送信への変換メソッド
    /// </summary>
    /// <param name="input">SDKのリクエストパラメータ</param>
    /// <returns>パラメータ</returns>
        public static ContainerAppReqExtChangeScreen ToReqMessage(ContainerReqChangeScreen input)
        {
            // ApplicationRegistration, Screen and OptionalMessageInfo are the only names given to
            // CopyTo.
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
