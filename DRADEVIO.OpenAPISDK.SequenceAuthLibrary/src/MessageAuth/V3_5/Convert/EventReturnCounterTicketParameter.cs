/*
 * Converts return-counter-ticket traffic for the 3.5 message library: ToReqSdkIF turns the device
 * request into the sequence-library request, and ToResMessage turns the sequence-library response
 * back into the device response. Both build a path-pair table, create an empty target and leave
 * the member copy to CopyValue.CopyTo, with true on the response side and false on the request
 * side.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtReturnCounterTicketNS;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    class EventReturnCounterTicketParameter
    {
        /// <summary>
        /// The private constructor means the class is used only through its static members.
        /// </summary>
        private EventReturnCounterTicketParameter() { }

        public static DevResExtReturnCounterTicket ToResMessage(ResReturnCounterTicket input)
        {
            // Only User and Result are listed for the response; the left column names the
            // message-type path here too, although the message type is the output.
            String[,] copyInfo = { { "DevResExtReturnCounterTicket.User", "ResReturnCounterTicket.User" }
                , { "DevResExtReturnCounterTicket.Result", "ResReturnCounterTicket.Result" }
			};

            DevResExtReturnCounterTicket output = new DevResExtReturnCounterTicket();

            new CopyValue().CopyTo(true, copyInfo, input, output);

            return output;
        }

        public static ReqReturnCounterTicket ToReqSdkIF(DevReqExtReturnCounterTicket input)
        {
            String[,] copyInfo = {
                { "DevReqExtReturnCounterTicket.ApplicationRegistration", "ReqReturnCounterTicket.ApplicationRegistration" }
                , { "DevReqExtReturnCounterTicket.DeviceInformation", "ReqReturnCounterTicket.DeviceInformation" }
                , { "DevReqExtReturnCounterTicket.User", "ReqReturnCounterTicket.User" }
                , { "DevReqExtReturnCounterTicket.NotifyCounterID", "ReqReturnCounterTicket.NotifyCounterID" }
                , { "DevReqExtReturnCounterTicket.CounterTicket", "ReqReturnCounterTicket.CounterTicket" }
			};

            ReqReturnCounterTicket output = new ReqReturnCounterTicket();

            new CopyValue().CopyTo(false, copyInfo, input, output);

            return output;
        }
    }
}
