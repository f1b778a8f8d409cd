/*
 * Converts close-screen messages between the MessagePullBrowser 4.1 library and the
 * SequencePullLibrary interface. ToReqSdkIF maps DevReqExtCloseScreen to ReqCloseScreen, and
 * ToResMessage maps ResCloseScreen back to DevResExtCloseScreen. Each method builds its own member
 * table and a fresh target, then delegates the copy to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventCloseScreenParameter
    {
        #region コンストラクタ
        public EventCloseScreenParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // Six rows with the left column on the input type. PrintSetting and Screen are carried
            // alongside the session and user sections.
            string[,] source_mappingCandidate =
            {
                {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
                {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
                {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
                {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
                {"DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting"},
                {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();

            CopyValue val = new CopyValue();
            // false matches the input-first column order of the table above.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Only Result and DisplayError are listed, with the left column naming the output
            // type; the leading comma on the second row is only layout.
            string[,] source_mappingCandidate = 
            {
                {"DevResExtCloseScreen.Result", "ResCloseScreen.Result" }
                ,{"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError" }
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

            CopyValue val = new CopyValue();
            // true matches the output-first column order of this response table.
            val.CopyTo(true, source_mappingCandidate, input, output);

            return output;
        }
    }
}
