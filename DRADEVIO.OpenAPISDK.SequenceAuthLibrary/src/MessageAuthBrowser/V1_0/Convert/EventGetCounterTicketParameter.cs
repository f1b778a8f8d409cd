/*
 * Converts counter-ticket messages between the V1_0 browser message types and the SDK IF types.
 * ToReqSdkIF turns an incoming device request into the SDK IF request, and ToResMessage turns the
 * SDK IF response into a device response. Each method builds a table of dotted path pairs, creates
 * an empty target, hands both to CopyValue.CopyTo together with the input, and returns the filled
 * target. The methods share no state and can be called in any order.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    class EventGetCounterTicketParameter
    {
        /// <summary>
        /// Private so the class is never instantiated, since its methods are static.
        /// </summary>
        private EventGetCounterTicketParameter()
        {
            // なにもしない.
        }

        public static MessageAuthBrowser1_0Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket ToResMessage(
            IF.ResGetCounterTicketNS.ResGetCounterTicket input)
        {
            // Each row pairs a path on the device response type in the left column with the
            // matching path on the SDK response type in the right column; a field not named in
            // this table is not given to CopyTo.
            var listKeyPair = new string[,] {
                {@"DevResExtGetCounterTicket.Result",@"ResGetCounterTicket.Result"},
                {@"DevResExtGetCounterTicket.User",@"ResGetCounterTicket.User"},
                {@"DevResExtGetCounterTicket.CounterTicket",@"ResGetCounterTicket.CounterTicket"},
           };

            var output = new MessageAuthBrowser1_0Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();

            new CopyValue().CopyTo(true, listKeyPair, input, output);

            return output;
        }

        public static IF.ReqGetCounterTicketNS.ReqGetCounterTicket ToReqSdkIF(
             MessageAuthBrowser1_0Library.IF.DevReqExtGetCounterTicketNS.DevReqExtGetCounterTicket input)
        {
            var listKeyPair = new string[,]{
                {@"DevReqExtGetCounterTicket.ApplicationRegistration",@"ReqGetCounterTicket.ApplicationRegistration"},
                {@"DevReqExtGetCounterTicket.DeviceInformation",@"ReqGetCounterTicket.DeviceInformation"},
                {@"DevReqExtGetCounterTicket.User",@"ReqGetCounterTicket.User"},
                {@"DevReqExtGetCounterTicket.ReqestCounterInfo",@"ReqGetCounterTicket.ReqestCounterInfo"},
                {@"DevReqExtGetCounterTicket.RequestAccountInfo",@"ReqGetCounterTicket.RequestAccountInfo"},
           };

            var output = new IF.ReqGetCounterTicketNS.ReqGetCounterTicket();

            // Passes false where ToResMessage passes true; here the input is the left-hand column
            // type, not the right.
            new CopyValue().CopyTo(false,listKeyPair,input,output);

            return output;
        }
    }
    /// <summary>
    /// Holds a pair of key strings, both set together by the constructor.
    /// </summary>
    struct KeyPair
    {
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
