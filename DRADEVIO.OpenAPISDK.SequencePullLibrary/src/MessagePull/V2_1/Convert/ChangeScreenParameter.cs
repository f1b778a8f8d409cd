/*
 * Builds a MessagePull 2.1 change-screen request from the sequence-level request. It does this by
 * handing a three-row name table and both objects to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using MessageV21 = DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppReqExtChangeScreenNS;
using SequenceV20 = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// A private constructor, so the class is used only through its static method.
        /// </summary>
        private ChangeScreenParameter() { }

        /// <summary>
        /// In each table row, column 0 names the member on the message side and column 1 the
        /// matching member on the sequence side. The three rows cover the registration, the screen
        /// and the optional message info. A new message object is returned on every call.
        /// </summary>
        public static MessageV21.AppReqExtChangeScreen ToReqMessage(SequenceV20.ReqChangeScreen input)
        {
            string[,] idelement = new string[3, 2];
            idelement[0, 0] = "AppReqExtChangeScreen.ApplicationRegistration";
            idelement[0, 1] = "ReqChangeScreen.ApplicationRegistration";
            idelement[1, 0] = "AppReqExtChangeScreen.Screen";
            idelement[1, 1] = "ReqChangeScreen.Screen";
            idelement[2, 0] = "AppReqExtChangeScreen.OptionalMessageInfo";
            idelement[2, 1] = "ReqChangeScreen.OptionalMessageInfo";

            MessageV21.AppReqExtChangeScreen reqMessage = new MessageV21.AppReqExtChangeScreen();
            new CopyValue().CopyTo(true, idelement, input, reqMessage);
            return reqMessage;
        }
    }
}
