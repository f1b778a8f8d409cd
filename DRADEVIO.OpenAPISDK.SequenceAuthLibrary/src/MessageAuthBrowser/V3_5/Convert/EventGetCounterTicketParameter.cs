/*
 * Converts the get-counter-ticket exchange for this message library. ToReqSdkIF turns an incoming
 * DevReqExtGetCounterTicket into the SDK's ReqGetCounterTicket. ToResMessage turns the SDK's
 * ResGetCounterTicket into the outgoing DevResExtGetCounterTicket. Both build a path table, create
 * an empty target and let CopyValue.CopyTo fill it. Only the static methods are reachable, because
 * the constructor is private.
 */
using System;
using System.Resources;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// 事象パラメータ
    /// </summary>
    internal class EventGetCounterTicketParameter
    {
        /// <summary>
        /// prevent instantiating
        /// </summary>
        private EventGetCounterTicketParameter()
        {

        }

        /// <summary>
        /// DevResExtGetCounterTicketに変換
        /// </summary>
        /// <param name="input">ResGetCounterTicket</param>
        /// <returns>DevResExtGetCounterTicket</returns>
        public static MessageAuthBrowser3_5Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket 
            ToResMessage(SequenceAuthLibrary.IF.ResGetCounterTicketNS.ResGetCounterTicket input)
        {
            // The response maps Result, User and CounterTicket. Each row has the message path
            // first and the SDK path second.
            string[,] paramTable = new string[,] {
                {"DevResExtGetCounterTicket.Result","ResGetCounterTicket.Result"},
                {"DevResExtGetCounterTicket.User","ResGetCounterTicket.User"},
                {"DevResExtGetCounterTicket.CounterTicket","ResGetCounterTicket.CounterTicket"}
            };

            MessageAuthBrowser3_5Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket output 
                = new MessageAuthBrowser3_5Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();

            // true because the input here is the SDK-side response.
            new CopyValue().CopyTo(true, paramTable, input, output);

            return output;
        }

        /// <summary>
        /// ReqGetCounterTicketに変換
        /// </summary>
        /// <param name="input">DevReqExtGetCounterTicket</param>
        /// <returns>ReqGetCounterTicket</returns>
        public static ReqGetCounterTicket
            ToReqSdkIF(MessageAuthBrowser3_5Library.IF.DevReqExtGetCounterTicketNS.DevReqExtGetCounterTicket input) 
            {
                // The request maps five members. Both columns use the same spelling,
                // ReqestCounterInfo, for that member, so a row's two paths must match the property
                // names exactly as they appear on each type.
                string[,] paramTable = new string[,] {
                    {"DevReqExtGetCounterTicket.ApplicationRegistration","ReqGetCounterTicket.ApplicationRegistration"},
                    {"DevReqExtGetCounterTicket.DeviceInformation","ReqGetCounterTicket.DeviceInformation"},
                    {"DevReqExtGetCounterTicket.User","ReqGetCounterTicket.User"},
                    {"DevReqExtGetCounterTicket.ReqestCounterInfo","ReqGetCounterTicket.ReqestCounterInfo"},
	                {"DevReqExtGetCounterTicket.RequestAccountInfo","ReqGetCounterTicket.RequestAccountInfo"}
                };

                // The SDK request starts empty and holds only what CopyTo writes into it.
                ReqGetCounterTicket output = new ReqGetCounterTicket();

                // false because the input is the message-side request.
                new CopyValue().CopyTo(false, paramTable, input, output);

                return output;
            }
    }
}
