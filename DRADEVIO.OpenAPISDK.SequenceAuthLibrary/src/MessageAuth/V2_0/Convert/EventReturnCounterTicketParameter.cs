/*
 * Converts counter-ticket return messages in both directions: a device request into the SDK
 * ReqReturnCounterTicket, and the SDK ResReturnCounterTicket back into the device response. Each
 * static method fills a local two-column name table and hands it, the input and a new output to
 * CopyValue.CopyTo. The flag is true where the input is the SDK type and false where it is the
 * device message.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// Holds only static conversions, so it keeps no state between calls.
    /// </summary>
    class EventReturnCounterTicketParameter
    {
        /// <summary>
        /// Private, so no instance can be created.
        /// </summary>
        private EventReturnCounterTicketParameter() { }
        /// <summary>
        /// Response
        /// </summary>
        static public DevResExtReturnCounterTicket ToResMessage(ResReturnCounterTicket input)
        {
            // Conversion table
            string[,] ParameterTable = { {"DevResExtReturnCounterTicket.User",                      "ResReturnCounterTicket.User"}                      // User Information
                                       , {"DevResExtReturnCounterTicket.Result",                    "ResReturnCounterTicket.Result"}                    // Return value
                                       };
            // return value
            DevResExtReturnCounterTicket output = new DevResExtReturnCounterTicket();
            // convert
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            //return
            return output;
        }
        /// <summary>
        /// Request
        /// </summary>
        static public ReqReturnCounterTicket ToReqSdkIF(DevReqExtReturnCounterTicket input)
        {
            // Parameter conversion
            string[,] ParameterTable = { {"DevReqExtReturnCounterTicket.ApplicationRegistration",     "ReqReturnCounterTicket.ApplicationRegistration"}     // Application registration info
                                       , {"DevReqExtReturnCounterTicket.DeviceInformation",           "ReqReturnCounterTicket.DeviceInformation"}           // Device info
                                       , {"DevReqExtReturnCounterTicket.User",                        "ReqReturnCounterTicket.User"}                        // User info
                                       , {"DevReqExtReturnCounterTicket.NotifyCounterID",             "ReqReturnCounterTicket.NotifyCounterID"}             // Counter obtaining notification ID
                                       , {"DevReqExtReturnCounterTicket.CounterTicket",               "ReqReturnCounterTicket.CounterTicket"}               // Counter ticket
                                       };
            // return value
            ReqReturnCounterTicket output = new ReqReturnCounterTicket();
            // convert 
            new CopyValue().CopyTo(false, ParameterTable, input, output);
            // Five request members are mapped and two response members. The response table lists
            // User before Result, the reverse of the counter-notification converter.
            return output;
        }
    }
}
