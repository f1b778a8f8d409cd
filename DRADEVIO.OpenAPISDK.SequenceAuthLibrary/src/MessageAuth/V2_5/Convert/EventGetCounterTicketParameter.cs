/*
 * Converts the GetCounterTicket exchange for version 2.5 in two directions. An incoming
 * DevReqExtGetCounterTicket becomes an SDK ReqGetCounterTicket, and an SDK ResGetCounterTicket
 * becomes the DevResExtGetCounterTicket sent back. Both methods are static and keep no state. Each
 * one builds a table of path pairs, creates an empty target and passes the table, the source and
 * the target to a new CopyValue, so the result holds only what CopyTo writes into it.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetCounterTicketNS;
using IFReqGetCounterTicket = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using IFResGetCounterTicket = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;
using MKODevResExtGetCounterTicket = DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    internal class EventGetCounterTicketParameter
    {

        // This class should never be instantiated
        private EventGetCounterTicketParameter() { }

        /// <summary>
        /// ConvertToDevResExtGetCounterTicket
        /// </summary>
        /// <param name="input">input data</param>
        /// <returns>ConvertToDevResExtGetCounterTicket</returns>
        public static MKODevResExtGetCounterTicket ToResMessage(IFResGetCounterTicket.ResGetCounterTicket input)
        {
            // Each row pairs a path on the message type in the left column with a path on the SDK
            // response in the right column. Each path starts with the simple name of its object's
            // type. Three rows mean three values are carried over.
            string[,] arCopyingConfigurations =
                { 
                  { "DevResExtGetCounterTicket.Result", "ResGetCounterTicket.Result" },
                  { "DevResExtGetCounterTicket.User", "ResGetCounterTicket.User" },
                  { "DevResExtGetCounterTicket.CounterTicket", "ResGetCounterTicket.CounterTicket" }
                };

            MKODevResExtGetCounterTicket ret = new MKODevResExtGetCounterTicket();
            // The flag is true here, where the copy runs from the SDK object into the message
            // object. ToReqSdkIF passes false with the same left/right column order.
            new CopyValue().CopyTo(true, arCopyingConfigurations, input, ret);
            return ret;
        }

        /// <summary>
        /// ConvertToReqGetCounterTicket
        /// </summary>
        /// <param name="input">input data</param>
        /// <returns>ConvertToReqGetCounterTicket</returns>
        public static IFReqGetCounterTicket.ReqGetCounterTicket ToReqSdkIF(DevReqExtGetCounterTicket input)
        {
            // Uses the same column layout as above, with the message-type path on the left and the
            // SDK path on the right. There are five rows, and the paths appear exactly as they are
            // written here.
            string[,] arCopyingConfigurations =
                { 
                  { "DevReqExtGetCounterTicket.ApplicationRegistration", "ReqGetCounterTicket.ApplicationRegistration" },
                  { "DevReqExtGetCounterTicket.DeviceInformation", "ReqGetCounterTicket.DeviceInformation" },
                  { "DevReqExtGetCounterTicket.User", "ReqGetCounterTicket.User" },
                  { "DevReqExtGetCounterTicket.ReqestCounterInfo", "ReqGetCounterTicket.ReqestCounterInfo" },
                  { "DevReqExtGetCounterTicket.RequestAccountInfo", "ReqGetCounterTicket.RequestAccountInfo" },
                };

            IFReqGetCounterTicket.ReqGetCounterTicket ret = new IFReqGetCounterTicket.ReqGetCounterTicket();
            // The flag is false because the copy runs from the message object into the SDK object,
            // the reverse of ToResMessage.
            new CopyValue().CopyTo(false, arCopyingConfigurations, input, ret);
            // Any member that CopyTo did not write keeps the value it had in a newly constructed
            // instance.
            return ret;
        }
    }
}
