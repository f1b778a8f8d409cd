/*
 * Converts counter-ticket return messages between the MessageAuth 3.6 message types and the SDK
 * interface types. Each method lists source and destination member paths and lets CopyValue.CopyTo
 * fill a new output object. The response direction passes true as the first argument and the
 * request direction passes false.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    class EventReturnCounterTicketParameter
    {
        private EventReturnCounterTicketParameter()
        {
        }

        public static DevResExtReturnCounterTicket ToResMessage(ResReturnCounterTicket input)
        {

            // The reply copies both the user and the result.
            string[,] list = new string[2, 2]{ 
                { "DevResExtReturnCounterTicket.User" , "ResReturnCounterTicket.User" },
                {"DevResExtReturnCounterTicket.Result", "ResReturnCounterTicket.Result"}
            };

            DevResExtReturnCounterTicket output = new DevResExtReturnCounterTicket();
            CopyValue _value = new CopyValue();
            _value.CopyTo(true, list, input, output);

            return output;
        }

        public static ReqReturnCounterTicket ToReqSdkIF(DevReqExtReturnCounterTicket input)
        {
            // Five request sections are mapped, including the notify counter ID and the ticket
            // itself.
            string[,] list = new string[5, 2]{   
                { "DevReqExtReturnCounterTicket.ApplicationRegistration" , "ReqReturnCounterTicket.ApplicationRegistration" },
                { "DevReqExtReturnCounterTicket.DeviceInformation" , "ReqReturnCounterTicket.DeviceInformation" },
                { "DevReqExtReturnCounterTicket.User" , "ReqReturnCounterTicket.User" },
                { "DevReqExtReturnCounterTicket.NotifyCounterID" , "ReqReturnCounterTicket.NotifyCounterID" },
                { "DevReqExtReturnCounterTicket.CounterTicket" , "ReqReturnCounterTicket.CounterTicket" }         
        };

            ReqReturnCounterTicket output = new ReqReturnCounterTicket();
            CopyValue _value = new CopyValue();
            // This call passes false as the first argument, as the other request conversions here
            // do.
            _value.CopyTo(false, list, input, output);

            return output;

        }
    }
}
