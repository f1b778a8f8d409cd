/*
 * Converts the get-application-configuration exchange. ToReqSdkIF maps a
 * DevReqExtGetApplicationConfiguration onto a ReqGetApplicationConfiguration using four name pairs
 * with the flag false. ToResMessage maps a ResGetApplicationConfiguration onto a
 * DevResExtGetApplicationConfiguration using two pairs with the flag true. In both tables the
 * MessagePull3_5Library type sits in the first column and the SequencePullLibrary type in the
 * second, whichever direction the copy runs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetApplicationConfigurationNS;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventGetApplicationConfigurationParameter
    {
        public EventGetApplicationConfigurationParameter()
        { }
        public static REQEVENT.ReqGetApplicationConfiguration ToReqSdkIF(DEVREQEXT.DevReqExtGetApplicationConfiguration input)
        {
            // The four rows name ApplicationRegistration, DeviceInformation, Session and User,
            // each paired with the member of the same name on the output.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration"},
                    {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation"},
                    {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                    {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"},
                };
            REQEVENT.ReqGetApplicationConfiguration output = new REQEVENT.ReqGetApplicationConfiguration();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        public static DEVRESEXT.DevResExtGetApplicationConfiguration ToResMessage(RESEVENT.ResGetApplicationConfiguration input)
        {
            // Result and PrintSetting are the only members named for the response, and here the
            // first column belongs to the output type.
            string[,] param =
                new string[,]
                {
                    {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result"},
                    {"DevResExtGetApplicationConfiguration.PrintSetting", "ResGetApplicationConfiguration.PrintSetting"},
                };
            DEVRESEXT.DevResExtGetApplicationConfiguration output = new DEVRESEXT.DevResExtGetApplicationConfiguration();
            // A new CopyValue is made on every call, so nothing carries over from a previous
            // conversion.
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
