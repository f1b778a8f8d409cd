/*
 * Converts counter-notification messages in both directions: a device request into the SDK
 * ReqNotifyCounter, and the SDK ResNotifyCounter back into the device response. Each static method
 * builds its own local name table, creates an empty output and passes both, with the input, to
 * CopyValue.CopyTo, so the two directions share no state. The response direction passes true and
 * the request direction passes false, matching which table column holds the input type's names.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    /// <summary>
    /// A static-only helper. Neither method depends on the other being called first.
    /// </summary>
    class EventNotifyCounterParameter
    {
        /// <summary>
        /// Private, so the class cannot be instantiated.
        /// </summary>
        private EventNotifyCounterParameter() { }
        /// <summary>
        /// Response
        /// </summary>
        static public DevResExtNotifyCounter ToResMessage(ResNotifyCounter input)
        {
            // Conversion table
            string[,] ParameterTable = { {"DevResExtNotifyCounter.Result",                      "ResNotifyCounter.Result"}                      // Return value
                                       , {"DevResExtNotifyCounter.User",                        "ResNotifyCounter.User"}                        // User Information
                                       , {"DevResExtNotifyCounter.NotifyJobInfo",               "ResNotifyCounter.NotifyJobInfo"}               // NotifyJobInfo
                                       };
            // return value
            DevResExtNotifyCounter output = new DevResExtNotifyCounter();
            // convert
            new CopyValue().CopyTo(true, ParameterTable, input, output);
            //return
            return output;
        }
        /// <summary>
        /// Request
        /// </summary>
        static public ReqNotifyCounter ToReqSdkIF(DevReqExtNotifyCounter input)
        {
            // Parameter conversion
            string[,] ParameterTable = { {"DevReqExtNotifyCounter.ApplicationRegistration",     "ReqNotifyCounter.ApplicationRegistration"}     // Application registration info
                                       , {"DevReqExtNotifyCounter.DeviceInformation",           "ReqNotifyCounter.DeviceInformation"}           // Device info
                                       , {"DevReqExtNotifyCounter.User",                        "ReqNotifyCounter.User"}                        // User info
                                       , {"DevReqExtNotifyCounter.NotifyCounterID",             "ReqNotifyCounter.NotifyCounterID"}             // Counter retrieval notification ID
                                       , {"DevReqExtNotifyCounter.NotifyJobInfo",               "ReqNotifyCounter.NotifyJobInfo"}               // NotifyJobInfo
                                       , {"DevReqExtNotifyCounter.UnitSize",                    "ReqNotifyCounter.UnitSize"}                    // Paper size
                                       , {"DevReqExtNotifyCounter.Track",                       "ReqNotifyCounter.Track"}                       // Track info
                                       , {"DevReqExtNotifyCounter.AnyParameterList",            "ReqNotifyCounter.AnyParameterList"}            // Any parameter list
                                       , {"DevReqExtNotifyCounter.UserName",                    "ReqNotifyCounter.UserName"}                    // User name
                                       , {"DevReqExtNotifyCounter.FileName",                    "ReqNotifyCounter.FileName"}                    // File name
                                       , {"DevReqExtNotifyCounter.Counter",                     "ReqNotifyCounter.Counter"}                     // Counter information
                                       , {"DevReqExtNotifyCounter.Account",                     "ReqNotifyCounter.Account"}                     // Account
                                       };
            // return value
            ReqNotifyCounter output = new ReqNotifyCounter();
            // convert 
            new CopyValue().CopyTo(false, ParameterTable, input, output);
            // Twelve request members are mapped, against three for the response. A member added to
            // ReqNotifyCounter is not named to CopyTo until a row for it is added to this method's
            // table.
            return output;
        }
    }
}
