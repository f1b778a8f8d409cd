/*
 * Converts the get-screen request and its reply between the v1.5 message library and this library.
 * The request path copies six members, including EventInfo and Langcode, from DevReqExtGetScreen
 * into ReqGetScreen. The response path copies Result and Screen from ResGetScreen into
 * DevResExtGetScreen. Both methods create the target, let CopyValue.CopyTo fill it from the string
 * table, and return it.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// Convert to the ReqGetScreen
        /// </summary>
        public static IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(OpenAPISDK.MessagePullBrowser1_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Input paths are on the left. The compiler does not check these strings, so renaming
            // EventInfo or Langcode on either type needs this row changed too.
            string[,] baseList = {
                                     {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                                     {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                                     {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                                     {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                                     {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                                     {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
                                 };

            var output = new IF.ReqGetScreenNS.ReqGetScreen();
            new CopyValue().CopyTo(false, baseList, input, output);
            return output;
        }
        /// <summary>
        /// Convert to the DevResExtGetScreen
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Result and Screen are the only members named for the reply. Output-type paths are on
            // the left, together with true.
            string[,] baseList = {
                                     {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                                     {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            new CopyValue().CopyTo(true, baseList, input, output);
            return output;
        }
    }
}
