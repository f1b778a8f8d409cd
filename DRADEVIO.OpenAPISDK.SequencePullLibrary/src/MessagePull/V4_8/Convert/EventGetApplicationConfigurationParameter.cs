/*
 * Converts the get-application-configuration exchange between the message-library types and the
 * SDK types. The request side copies registration, device information, session and user into a
 * ReqGetApplicationConfiguration. The response side copies Result and PrintSetting from the SDK
 * answer into a DevResExtGetApplicationConfiguration. Both sides rely on CopyValue.CopyTo, which
 * is driven by a path table and a direction flag.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtGetApplicationConfigurationNS;

using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {

        }

        public static ReqGetApplicationConfiguration ToReqSdkIF(
            DevReqExtGetApplicationConfiguration input)
        {
            // Four rows, with the message type first and the SDK type second. This request carries
            // no language code, unlike several other request tables in this folder.
            string[,] args_link = new string[4, 2]{
                { "DevReqExtGetApplicationConfiguration.ApplicationRegistration" , "ReqGetApplicationConfiguration.ApplicationRegistration" }
                ,{ "DevReqExtGetApplicationConfiguration.DeviceInformation" , "ReqGetApplicationConfiguration.DeviceInformation" }
                ,{ "DevReqExtGetApplicationConfiguration.Session" , "ReqGetApplicationConfiguration.Session" }
                ,{ "DevReqExtGetApplicationConfiguration.User" , "ReqGetApplicationConfiguration.User" }
            };

            ReqGetApplicationConfiguration output
                = new ReqGetApplicationConfiguration();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }

        public static DevResExtGetApplicationConfiguration ToResMessage(
            ResGetApplicationConfiguration input)
        {
            // Two rows: Result, plus the PrintSetting that holds the configuration being returned.
            string[,] args_link = new string[2, 2]{
                { "DevResExtGetApplicationConfiguration.Result" , "ResGetApplicationConfiguration.Result" }
                ,{ "DevResExtGetApplicationConfiguration.PrintSetting" , "ResGetApplicationConfiguration.PrintSetting" }
            };

            DevResExtGetApplicationConfiguration output
                = new DevResExtGetApplicationConfiguration();

            CopyValue copyValue = new CopyValue();

            // true because the message type in the first column is the output here.
            copyValue.CopyTo(true, args_link, input, output);

            return output;
        }
    }
}
