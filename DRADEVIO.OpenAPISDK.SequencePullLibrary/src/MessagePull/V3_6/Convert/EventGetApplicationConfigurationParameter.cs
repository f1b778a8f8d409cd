/*
 * Converts the GetApplicationConfiguration request message into the SDK's
 * ReqGetApplicationConfiguration, and converts the SDK's ResGetApplicationConfiguration reply into
 * a DevResExtGetApplicationConfiguration message. Both methods build a member-pair table, create
 * an empty output, let CopyValue.CopyTo fill it, and return it; no state is kept between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        {
        }
        public static IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // There are four rows with the input first. The request side names only
            // ApplicationRegistration, DeviceInformation, Session and User.
            String[,] rule =
            {
                {"DevReqExtGetApplicationConfiguration.ApplicationRegistration","ReqGetApplicationConfiguration.ApplicationRegistration"},
                {"DevReqExtGetApplicationConfiguration.DeviceInformation","ReqGetApplicationConfiguration.DeviceInformation"},
                {"DevReqExtGetApplicationConfiguration.Session","ReqGetApplicationConfiguration.Session"},
                {"DevReqExtGetApplicationConfiguration.User","ReqGetApplicationConfiguration.User"}
            };

            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
        public static MessagePull3_6Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // The two rows list the output message type first: Result and PrintSetting are the
            // only members named for the reply.
            String[,] rule =
            {
                {"DevResExtGetApplicationConfiguration.Result","ResGetApplicationConfiguration.Result"},
                {"DevResExtGetApplicationConfiguration.PrintSetting","ResGetApplicationConfiguration.PrintSetting"}
            };

            MessagePull3_6Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new MessagePull3_6Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            // True goes with the output-first table, while the request method above passes false
            // with its input-first table. Swapping one without the other would break the pattern
            // followed by every converter here.
            new CopyValue().CopyTo(true, rule, input, output);

            return output;
        }
    }
}
