/*
 * Converts the application-configuration exchange between the device message types and the SDK
 * types, with one static method per direction. Each method builds its own member-path table,
 * creates an empty output object and passes both, with the input, to CopyValue.CopyTo. The request
 * direction passes false with input-type paths in the first column. The response direction passes
 * true with output-type paths first.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        }

        public static IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Four rows, covering the common registration, device, session and user members.
            // Unlike the connect, get-data, control-data and get-screen requests, this table has
            // no Langcode row.
            string[,] CopySet =
            {
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation",  "ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session",           "ReqGetApplicationConfiguration.Session"},
                {"DevReqExtGetApplicationConfiguration.User",              "ReqGetApplicationConfiguration.User"}
            };

            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }

        public static MessagePull4_13Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // The response adds PrintSetting next to Result. In each row the first entry is the
            // path on the output type DevResExtGetApplicationConfiguration, and the second is the
            // path on the input type.
            string[,] CopySet =
            {
                {"DevResExtGetApplicationConfiguration.Result",                "ResGetApplicationConfiguration.Result"},
                {"DevResExtGetApplicationConfiguration.PrintSetting",          "ResGetApplicationConfiguration.PrintSetting"}
            };

            MessagePull4_13Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new MessagePull4_13Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(true, CopySet, input, output);

            return (output);
        }
    }
}
