/*
 * Translates the return-counter-ticket exchange for browser message version 3.5 in both directions
 * between the device message types and the SDK types. The class is static in use, because its
 * constructor is private. Each method declares a name-pair table whose left entries belong to the
 * message type and whose right entries belong to the SDK type. It then creates a blank target,
 * calls CopyValue.CopyTo with that table and returns the target.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    internal class EventReturnCounterTicketParameter
    {
       /* --------------------------------------------------
        * Constructor
        * -------------------------------------------------- */
        private EventReturnCounterTicketParameter()
        {
        }


        /* ==================================================
         * To Res
         * ================================================== */
        public static MessageAuthBrowser3_5Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket ToResMessage(SequenceAuthLibrary.IF.ResReturnCounterTicketNS.ResReturnCounterTicket input)
        {
            // There are two response pairs. User is listed before Result, which sets the order in
            // which the pairs reach CopyTo.
            string[,] parameterTable = new string[,] {
                { "DevResExtReturnCounterTicket.User" ,"ResReturnCounterTicket.User" },
                { "DevResExtReturnCounterTicket.Result" ,"ResReturnCounterTicket.Result" }
            };
            MessageAuthBrowser3_5Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket outParameters = new MessageAuthBrowser3_5Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
            CopyValue c = new CopyValue();
            // True is passed because the input, the SDK response, matches the right-hand names.
            c.CopyTo(true, parameterTable, input, outParameters);
            return outParameters;
        }


        /* ==================================================
         * To Req
         * ================================================== */
        public static SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket ToReqSdkIF(MessageAuthBrowser3_5Library.IF.DevReqExtReturnCounterTicketNS.DevReqExtReturnCounterTicket input)
        {
            // Five request pairs, adding NotifyCounterID and CounterTicket to the application,
            // device and user entries that the request carries.
            string[,] parameterTable = new string[,] {
                { "DevReqExtReturnCounterTicket.ApplicationRegistration" ,"ReqReturnCounterTicket.ApplicationRegistration" },
                { "DevReqExtReturnCounterTicket.DeviceInformation" ,"ReqReturnCounterTicket.DeviceInformation" },
                { "DevReqExtReturnCounterTicket.User" ,"ReqReturnCounterTicket.User" },
                { "DevReqExtReturnCounterTicket.NotifyCounterID" ,"ReqReturnCounterTicket.NotifyCounterID" },
                { "DevReqExtReturnCounterTicket.CounterTicket" ,"ReqReturnCounterTicket.CounterTicket" }
            };
            SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket outParameters = new SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket();
            CopyValue c = new CopyValue();
            // False is passed because the input is the device request, whose names fill the left
            // column. The new SDK request is returned as CopyTo leaves it.
            c.CopyTo(false, parameterTable, input, outParameters);
            return outParameters;
        }
    }
}
