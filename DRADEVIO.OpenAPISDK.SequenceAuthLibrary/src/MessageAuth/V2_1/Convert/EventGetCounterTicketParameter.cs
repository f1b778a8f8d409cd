/*
 * Converts GetCounterTicket objects between the message library types and the SDK types.
 * ToResMessage copies Result, User and CounterTicket from the SDK response into a new message, and
 * ToReqSdkIF copies five request members into a new SDK request. Each call builds its own table
 * and a new CopyValue, leaving no state behind.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    /// <summary>
    /// Convert (only V2.1)
    /// </summary>
    internal class EventGetCounterTicketParameter
    {
        /// <summary>
        /// Private constructor, so only the static methods are used.
        /// </summary>
        private EventGetCounterTicketParameter()
        {
        }
        /// <summary>
        /// XMLŒ`®‚©‚ç‚Ì•ÏŠ·
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DevResExtGetCounterTicket ToResMessage(ResGetCounterTicket input)
        {
            string[,] table = new string[3, 2] { 
                {"DevResExtGetCounterTicket.Result", "ResGetCounterTicket.Result"} 
                ,{"DevResExtGetCounterTicket.User", "ResGetCounterTicket.User"} 
                ,{"DevResExtGetCounterTicket.CounterTicket", "ResGetCounterTicket.CounterTicket"} 
            };
            DevResExtGetCounterTicket output = new DevResExtGetCounterTicket();
            // True pairs with the first column naming the output type, as in the other response
            // conversions shown.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }
        /// <summary>
        /// XMLŒ`®‚Ö‚Ì•ÏŠ·
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ReqGetCounterTicket ToReqSdkIF(DevReqExtGetCounterTicket input)
        {
            // Five rows for the declared 5; the paths are plain strings the compiler does not
            // check, so renaming a member on either type means editing its text here.
            string[,] table = new string[5, 2] { 
                {"DevReqExtGetCounterTicket.ApplicationRegistration", "ReqGetCounterTicket.ApplicationRegistration"} 
                ,{"DevReqExtGetCounterTicket.DeviceInformation", "ReqGetCounterTicket.DeviceInformation"} 
                ,{"DevReqExtGetCounterTicket.User", "ReqGetCounterTicket.User"} 
                ,{"DevReqExtGetCounterTicket.ReqestCounterInfo", "ReqGetCounterTicket.ReqestCounterInfo"} 
                ,{"DevReqExtGetCounterTicket.RequestAccountInfo", "ReqGetCounterTicket.RequestAccountInfo"} 
            };
            ReqGetCounterTicket output = new ReqGetCounterTicket();
            // False, with the input type named in the first column.
            new CopyValue().CopyTo(false, table, input, output);
            return output;
        }

    }
}
