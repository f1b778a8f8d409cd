/*
 * Builds a version 1.1 change-screen request from the SDK ReqChangeScreen by copying the four
 * members named in a table of path pairs. In each pair the first path names the message member and
 * the second the SDK member. CopyValue does the copying into a newly created request.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    internal class ChangeScreenParameter
    {
        private ChangeScreenParameter()
        {
        }

        public static MessageAuthBrowser1_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            String[,] ConvertList = new String[,]
            {
                {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
            };

            MessageAuthBrowser1_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ret = new MessageAuthBrowser1_1Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            // Each call creates a fresh table and result, so nothing is shared between calls.
            new CopyValue().CopyTo(true, ConvertList, input, ret);
            return ret;
        }
    }
}
