/*
 * Converts the get-application-configuration exchange in both directions between the 2.0 message
 * types and the SDK types. The request side names four members: application registration, device
 * information, session and user. The response side names Result and PrintSetting. In each method
 * the table is built per call and handed to CopyValue.CopyTo together with the input and a newly
 * constructed output. The flag is false for the request and true for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        }

        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            String[,] source = new String[4, 2] {
{"DevReqExtGetApplicationConfiguration.ApplicationRegistration","ReqGetApplicationConfiguration.ApplicationRegistration"},
{"DevReqExtGetApplicationConfiguration.DeviceInformation","ReqGetApplicationConfiguration.DeviceInformation"},
{"DevReqExtGetApplicationConfiguration.Session","ReqGetApplicationConfiguration.Session"},
{"DevReqExtGetApplicationConfiguration.User","ReqGetApplicationConfiguration.User"}};
            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }

        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // PrintSetting is the only member besides Result named for the reply. Both names sit
            // on the message side in the first column.
            String[,] source = new String[2, 2] {
{"DevResExtGetApplicationConfiguration.Result","ResGetApplicationConfiguration.Result"},
{"DevResExtGetApplicationConfiguration.PrintSetting","ResGetApplicationConfiguration.PrintSetting"}};
            DevResExtGetApplicationConfiguration output = new DevResExtGetApplicationConfiguration();
            new CopyValue().CopyTo(true, source, input, output);
            return output;
        }
    }
}
