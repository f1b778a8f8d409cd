/*
 * Converts get-counter-ticket messages between the MessageAuth2_0Library types and this library's
 * IF types. Unlike the V1_1 converters, the class has a private constructor and only static
 * methods. Each method builds its member-path table as a local on every call, so nothing is shared
 * between calls. The copying is done by CopyValue.CopyTo, as in the other converters.
 */
using System;
using System.Collections.Generic;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    class EventGetCounterTicketParameter
    {

        private EventGetCounterTicketParameter()
        {
        }

        /// <summary>
        /// IFレイヤの情報を、AuthLibraryレイヤの情報に変換する
        /// </summary>
        /// <param name="input">変換元の情報</param>
        /// <returns>変換先の情報</returns>
        public static DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket ToResMessage(
            IF.ResGetCounterTicketNS.ResGetCounterTicket input)
        {
            // There are three response rows: Result, User and CounterTicket. The first column
            // holds the MessageAuth2_0Library path.
            string[,] paramTable =
            {
                { "DevResExtGetCounterTicket.Result", "ResGetCounterTicket.Result" },
                { "DevResExtGetCounterTicket.User", "ResGetCounterTicket.User" },
                { "DevResExtGetCounterTicket.CounterTicket", "ResGetCounterTicket.CounterTicket" }
            };

            MessageAuth2_0Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket resMessage =
                new MessageAuth2_0Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();

            CopyValue value = new CopyValue();
            value.CopyTo(true, paramTable, input, resMessage);

            return resMessage;
        }

        /// <summary>
        /// AuthLibraryレイヤの情報を、IFレイヤの情報に変換する
        /// </summary>
        /// <param name="input">変換元の情報</param>
        /// <returns>変換先の情報</returns>
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ReqGetCounterTicket ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtGetCounterTicketNS.DevReqExtGetCounterTicket input)
        {
            // The request table has five rows, two more than the response table: ReqestCounterInfo
            // and RequestAccountInfo. Each path is written the same way in both columns.
            string[,] paramTable =
            {
                { "DevReqExtGetCounterTicket.ApplicationRegistration", "ReqGetCounterTicket.ApplicationRegistration" },
                { "DevReqExtGetCounterTicket.DeviceInformation", "ReqGetCounterTicket.DeviceInformation" },
                { "DevReqExtGetCounterTicket.User", "ReqGetCounterTicket.User" },
                { "DevReqExtGetCounterTicket.ReqestCounterInfo", "ReqGetCounterTicket.ReqestCounterInfo" },
                { "DevReqExtGetCounterTicket.RequestAccountInfo", "ReqGetCounterTicket.RequestAccountInfo" }
            };

            SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ReqGetCounterTicket reqSdk = new SequenceAuthLibrary.IF.ReqGetCounterTicketNS.ReqGetCounterTicket();

            CopyValue value = new CopyValue();
            // The flag is false because the MessageAuth2_0Library type is the input. ToResMessage
            // passes true, where that type is the output.
            value.CopyTo(false, paramTable, input, reqSdk);

            return reqSdk;
        }
    }
}
