/*
 * Converts a MessagePull 2.5 DevRptExtNotifyCloseScreen report into an SDK-side
 * RptNotifyCloseScreen. It does this with a four-row input-first name table and CopyTo called with
 * false. Only this one direction is defined.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    /// <summary>
    /// No access modifier is given, so this top-level class defaults to internal.
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// EventNotifyCloseScreenParameter
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }

        /// <summary>
        /// DevRptExtNotifyCloseScreenをRptNotifyCloseScreenに変換する
        /// </summary>
        /// <param name="input">DevRptExtNotifyCloseScreen</param>
        /// <returns>RptNotifyCloseScreen</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows with no Session entry; CloseInfo is the row specific to this report.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"},
                {"DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"},
                {"DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"},
                {"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}
    };

            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen result = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            CopyValue copy = new CopyValue();
            // false matches the input-first table.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }
    }
}
