/*
 * Converts counter-ticket return traffic between the message library and the SDK in both
 * directions. Each converter names the corresponding properties in a string map and lets a newly
 * created copier move them into a newly created output object.
 */
using System;
using System.Collections.Generic;
using _global = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    class EventReturnCounterTicketParameter
    {
        private EventReturnCounterTicketParameter()
        {
        }

        /// <summary>
        /// The map carries User and Result back to the message. The first column names the
        /// message-side property and the second the SDK-side one, and true is passed here, where
        /// the SDK response is the input.
        /// </summary>
        public static global::DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket ToResMessage(_global.ResReturnCounterTicketNS.ResReturnCounterTicket input)
        {
            // ---------------------------
            // コピーするフィールドのマッピング
            // ---------------------------
            string[,] COPY_MAP = {
                 { "DevResExtReturnCounterTicket.User"              , "ResReturnCounterTicket.User" }
                ,{ "DevResExtReturnCounterTicket.Result"            , "ResReturnCounterTicket.Result" }
            };

            // 共通Convert処理
            global::DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket output = 
                new global::DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
            (new CopyValue()).CopyTo(true, COPY_MAP, input, output);

            return output;
        }

        /// <summary>
        /// Five fields reach the SDK request: application registration, device information, user,
        /// the counter-notification ID and the counter ticket itself. The flag is false here, where
        /// the message object is the input, while the column order stays the same.
        /// </summary>
        public static _global.ReqReturnCounterTicketNS.ReqReturnCounterTicket ToReqSdkIF(global::DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtReturnCounterTicketNS.DevReqExtReturnCounterTicket input)
        {
            // ---------------------------
            // コピーするフィールドのマッピング
            // ---------------------------
            string[,] COPY_MAP = {
                 { "DevReqExtReturnCounterTicket.ApplicationRegistration"   , "ReqReturnCounterTicket.ApplicationRegistration" }
                ,{ "DevReqExtReturnCounterTicket.DeviceInformation"         , "ReqReturnCounterTicket.DeviceInformation" }
                ,{ "DevReqExtReturnCounterTicket.User"                      , "ReqReturnCounterTicket.User" }
                ,{ "DevReqExtReturnCounterTicket.NotifyCounterID"           , "ReqReturnCounterTicket.NotifyCounterID" }
                ,{ "DevReqExtReturnCounterTicket.CounterTicket"             , "ReqReturnCounterTicket.CounterTicket" }
            };

            // 共通Convert処理
            _global.ReqReturnCounterTicketNS.ReqReturnCounterTicket output = new _global.ReqReturnCounterTicketNS.ReqReturnCounterTicket();
            (new CopyValue()).CopyTo(false, COPY_MAP, input, output);

            return output;
        }
    }
}
