/*
 * Converts an SDK change-screen request into the application-side change-screen request by copying
 * four mapped properties with CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        { }

        public static MessageAuthBrowser1_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage
            (SequenceAuthLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Rows pair the application-side name with the SDK-side name, application side first,
            // as in the other converters.
            String[,] settings =
            {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"}
            };

            MessageAuthBrowser1_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output =
                new MessageAuthBrowser1_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();

            CopyValue cp = new CopyValue();
            // The flag is true, the value the other converters pass when copying from an SDK
            // message to the application or device side.
            cp.CopyTo(true, settings, input, output);

            return output;
        }
    }
}
