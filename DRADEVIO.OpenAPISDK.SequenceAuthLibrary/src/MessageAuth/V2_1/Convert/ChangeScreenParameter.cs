/*
 * Builds the outgoing change-screen message from the SDK's ReqChangeScreen by copying three
 * members through CopyValue.CopyTo. The class exposes only a static method, and its constructor is
 * private, so it is never instantiated.
 */
using System;
using System.Resources;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// Xml正規化
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// prevent instantiating
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// AppReqExtChangeScreenに変換
        /// </summary>
        /// <param name="input">ReqChangeScreen</param>
        /// <returns>AppReqExtChangeScreen</returns>
        public static MessageAuth2_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen
            ToReqMessage(SequenceAuthLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // The table is rebuilt on every call. The first column names the message member and
            // the second names the SDK member paired with it.
            string[,] paramTable = new string[,] {
                {"AppReqExtChangeScreen.ApplicationRegistration","ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
            };

            MessageAuth2_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output
                = new MessageAuth2_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            // The flag is true, as in the other converters here whose input is the SDK type.
            new CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }
    }
}
