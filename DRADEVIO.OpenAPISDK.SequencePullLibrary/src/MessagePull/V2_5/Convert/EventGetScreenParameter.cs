/*
 * Converts GetScreen messages in both directions. ToReqSdkIF builds a ReqGetScreen from a
 * DevReqExtGetScreen using an input-first name table and the flag false. ToResMessage builds a
 * DevResExtGetScreen from a ResGetScreen using an output-first table and the flag true. The work
 * is delegated to a CopyValue instance created inside each call.
 */
using System;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// EventGetScreenParameter
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// DevReqExtGetScreenをReqGetScreenに変換する
        /// </summary>
        /// <param name="input">DevReqExtGetScreen</param>
        /// <returns>ReqGetScreen</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Six rows; EventInfo is the row specific to this request, the others recur across the
            // folder.
            string[,] key_list = new string[,] { //input.param, output.param
                {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
                {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
                {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
                {"DevReqExtGetScreen.User","ReqGetScreen.User"},
                {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                {"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
    };

            IF.ReqGetScreenNS.ReqGetScreen result = new IF.ReqGetScreenNS.ReqGetScreen();
            CopyValue copy = new CopyValue();
            // false matches the input-first table.
            copy.CopyTo(false, key_list, input, result);
            return result;
        }

        /// <summary>
        /// ResGetScreenをDevResExtGetScreenに変換する
        /// </summary>
        /// <param name="input">ResGetScreen</param>
        /// <returns>DevResExtGetScreen</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {
            // Output-first rows: Result, Screen and PreCheck on DevResExtGetScreen are taken from
            // the same-named ResGetScreen properties.
            string[,] key_list = new string[,] { //output.param, input.param
                {"DevResExtGetScreen.Result","ResGetScreen.Result"},
                {"DevResExtGetScreen.Screen","ResGetScreen.Screen"},
                {"DevResExtGetScreen.PreCheck","ResGetScreen.PreCheck"}
    };

            DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            CopyValue copy = new CopyValue();
            // true matches the output-first table.
            copy.CopyTo(true, key_list, input, result);
            return result;
        }
    }
}
