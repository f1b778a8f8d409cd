/*
 * Converts get-screen messages between the MessagePullBrowser 4.1 library and the
 * SequencePullLibrary interface. ToReqSdkIF maps DevReqExtGetScreen to ReqGetScreen, and
 * ToResMessage maps ResGetScreen to DevResExtGetScreen. Each method builds a member table and a
 * new target, then calls CopyValue.CopyTo once.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventGetScreenParameter
    {
        #region コンストラクタ
        public EventGetScreenParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Six rows with the input type on the left, including EventInfo and Langcode.
            string[,] source_mappingCandidate =
            {
                {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User","ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            CopyValue val = new CopyValue();
            // false matches the input-first column order.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // The response carries Result and Screen, with the output type in the left column.
            string[,] source_mappingCandidate = 
            {
                {"DevResExtGetScreen.Result", "ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            CopyValue val = new CopyValue();
            // true matches this output-first table.
            val.CopyTo(true, source_mappingCandidate, input, output);

            return output;
        }
    }
}
