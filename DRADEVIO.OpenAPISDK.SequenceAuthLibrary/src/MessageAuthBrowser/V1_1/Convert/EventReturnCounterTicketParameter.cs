/*
 * Converts counter ticket return data in both directions. An incoming DevReqExtReturnCounterTicket
 * becomes the SDK ReqReturnCounterTicket, and the SDK ResReturnCounterTicket becomes a
 * DevResExtReturnCounterTicket. Each method builds a table of member path pairs, creates an empty
 * target and passes both objects with the table to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using IF = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using SDKCL = DRADEVIO.OpenAPISDK.CommonLibrary;
using SDKSCL = DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    class EventReturnCounterTicketParameter
    {
        /// <summary>
        /// The private constructor keeps the class static-only.
        /// </summary>
        private EventReturnCounterTicketParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket ToResMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS.ResReturnCounterTicket input)
        {
            // The response table carries only User and Result, the two members
            // ResReturnCounterTicket holds; the message-side path stays in the first column.
            string[,] copyKeys = new string[,]{
                {"DevResExtReturnCounterTicket.User", "ResReturnCounterTicket.User"},
                {"DevResExtReturnCounterTicket.Result", "ResReturnCounterTicket.Result"},
            };

            DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket output = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();

            CopyValue cl = new CopyValue();
            // Passes true as the first argument for this SDK-to-message direction, as the logout
            // response conversion also does.
            cl.CopyTo(true, copyKeys, input, output);

            return output;

        }

        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtReturnCounterTicketNS.DevReqExtReturnCounterTicket input)
        {
            // The request table names five members, ApplicationRegistration, DeviceInformation,
            // User, NotifyCounterID and CounterTicket, each under the same name on both sides.
            string[,] copyKeys = new string[,]{
                {"DevReqExtReturnCounterTicket.ApplicationRegistration", "ReqReturnCounterTicket.ApplicationRegistration"},
                {"DevReqExtReturnCounterTicket.DeviceInformation", "ReqReturnCounterTicket.DeviceInformation"},
                {"DevReqExtReturnCounterTicket.User", "ReqReturnCounterTicket.User"},
                {"DevReqExtReturnCounterTicket.NotifyCounterID", "ReqReturnCounterTicket.NotifyCounterID"},
                {"DevReqExtReturnCounterTicket.CounterTicket", "ReqReturnCounterTicket.CounterTicket"},
            };

            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket output = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS.ReqReturnCounterTicket();

            CopyValue cl = new CopyValue();
            // Passes false, the same flag the logout request conversion uses when going from the
            // message type to the SDK type.
            cl.CopyTo(false, copyKeys, input, output);

            return output;

        }

    }
}
