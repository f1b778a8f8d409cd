/*
 * Converts ReturnCounterTicket objects both ways through CopyValue.CopyTo. The SDK response's User
 * and Result go into a new outgoing message, and the incoming message's five members, among them
 * NotifyCounterID and CounterTicket, go into a new SDK request. Each call builds its own table, so
 * nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert
{
    /// <summary>
    /// Parameter（V3.6）
    /// </summary>
    internal class EventReturnCounterTicketParameter
    {
        /// <summary>
        /// Private constructor; the class has only static methods.
        /// </summary>
        private EventReturnCounterTicketParameter()
        {
        }

        /// <summary>
        /// XML形式からの変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DevResExtReturnCounterTicket ToResMessage(ResReturnCounterTicket input)
        {
            // This table lists User before Result, the reverse of the other response tables shown;
            // the declared 2 must match the rows.
            string[,] table = new string[2, 2] { 
                 {"DevResExtReturnCounterTicket.User", "ResReturnCounterTicket.User"} 
                 ,{"DevResExtReturnCounterTicket.Result", "ResReturnCounterTicket.Result"} 
            };
            DevResExtReturnCounterTicket output = new DevResExtReturnCounterTicket();
            // True, with the first column naming the output type.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }
        /// <summary>
        /// XML形式へ変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ReqReturnCounterTicket ToReqSdkIF(DevReqExtReturnCounterTicket input)
        {
            // Five rows, message path first and SDK path second; the paths are plain text the
            // compiler does not check, so a renamed member must be edited here too.
            string[,] table = new string[5, 2] { 
                {"DevReqExtReturnCounterTicket.ApplicationRegistration", "ReqReturnCounterTicket.ApplicationRegistration"} 
                ,{"DevReqExtReturnCounterTicket.DeviceInformation", "ReqReturnCounterTicket.DeviceInformation"} 
                ,{"DevReqExtReturnCounterTicket.User", "ReqReturnCounterTicket.User"} 
                ,{"DevReqExtReturnCounterTicket.NotifyCounterID", "ReqReturnCounterTicket.NotifyCounterID"} 
                ,{"DevReqExtReturnCounterTicket.CounterTicket", "ReqReturnCounterTicket.CounterTicket"} 
            };

            ReqReturnCounterTicket output = new ReqReturnCounterTicket();
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }

    }
}
