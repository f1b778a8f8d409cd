/*
 * Converts the version 1.5 get-counter-ticket exchange. ToReqSdkIF turns the device's request into
 * the SDK ReqGetCounterTicket, and ToResMessage turns the SDK ResGetCounterTicket into the
 * device's response. Each builds a new target object and fills it with CopyValue.CopyTo from a
 * table that pairs message-library member paths with SDK member paths.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    internal class EventGetCounterTicketParameter
    {
        private EventGetCounterTicketParameter()
        {
        }

        /// <summary>
        /// Result, User and CounterTicket are copied from the SDK response. Members outside the
        /// table keep their constructor values.
        /// </summary>
        public static MessageAuthBrowser1_5Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket ToResMessage(SequenceAuthLibrary.IF.ResGetCounterTicketNS.ResGetCounterTicket input)
        {
            String[,] ConvertList = new String[,]
            {
                {"DevResExtGetCounterTicket.Result", "ResGetCounterTicket.Result"},
                {"DevResExtGetCounterTicket.User", "ResGetCounterTicket.User"},
                {"DevResExtGetCounterTicket.CounterTicket", "ResGetCounterTicket.CounterTicket"},
            };

            MessageAuthBrowser1_5Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket ret = new MessageAuthBrowser1_5Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();
            new CopyValue().CopyTo(true, ConvertList, input, ret);
            return ret;
        }

        /// <summary>
        /// Copies five request members. As in ToResMessage, the message-library path is in the
        /// first column, but the flag passed to CopyTo is false here rather than true.
        /// </summary>
        public static IF.ReqGetCounterTicketNS.ReqGetCounterTicket ToReqSdkIF(MessageAuthBrowser1_5Library.IF.DevReqExtGetCounterTicketNS.DevReqExtGetCounterTicket input)
        {
            String[,] ConvertList = new String[,]
            {
                {"DevReqExtGetCounterTicket.ApplicationRegistration", "ReqGetCounterTicket.ApplicationRegistration"},
                {"DevReqExtGetCounterTicket.DeviceInformation", "ReqGetCounterTicket.DeviceInformation"},
                {"DevReqExtGetCounterTicket.User", "ReqGetCounterTicket.User"},
                {"DevReqExtGetCounterTicket.ReqestCounterInfo", "ReqGetCounterTicket.ReqestCounterInfo"},
                {"DevReqExtGetCounterTicket.RequestAccountInfo", "ReqGetCounterTicket.RequestAccountInfo"},
            };

            SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ReqGetCounterTicket ret = new SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ReqGetCounterTicket();
            new CopyValue().CopyTo(false, ConvertList, input, ret);
            return ret;
        }
    }
}
