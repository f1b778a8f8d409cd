/*
 * Maps an SDK ReqChangeScreen onto a new 2.0 AppReqExtChangeScreen request. It does so by handing
 * CopyValue.CopyTo a table of property-path pairs, with the target path first and the source path
 * second.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class ChangeScreenParameter
    {

        /// <summary>
        /// Private constructor, so the class is used only through its static method.
        /// </summary>
        private ChangeScreenParameter()
        {
        }


        /// <summary>
        /// ReqChangeScreen to AppReqExtChangeScreen
        /// </summary>
        /// <param name="input">ReqChangeScreen</param>
        /// <returns>AppReqExtChangeScreen</returns>
        public static MessagePull2_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(SequencePullLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Three rows: registration, screen and optional message info are the only fields
            // copied; anything else on the output keeps its default.
            string[,] keyPair = new string[,]{ { "AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration" },
                                               { "AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen" },
                                               { "AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo" }
            };

            MessagePull2_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MessagePull2_0Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // Passes true, the flag used for request conversions; the Confirm response conversion
            // passes false.
            new CopyValue().CopyTo(true, keyPair, input, output);

            return output;
        }

    }


}
