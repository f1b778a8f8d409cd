/*
 * Converts the notify-custom-data exchange. ToReqSdkIF copies five named members of a
 * DevReqExtNotifyCustomData into a new ReqNotifyCustomData, and ToResMessage copies only Result
 * from a ResNotifyCustomData into a new DevResExtNotifyCustomData. Both build their own name table
 * and CopyValue on each call, so the two conversions share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF;

using DEVREQEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtNotifyCustomDataNS;
using DEVRESEXT = DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtNotifyCustomDataNS;

using REQEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using RESEVENT = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    internal class EventNotifyCustomDataParameter
    {
        public EventNotifyCustomDataParameter()
        { }
        public static REQEVENT.ReqNotifyCustomData ToReqSdkIF(DEVREQEXT.DevReqExtNotifyCustomData input)
        {
            // The rows map ApplicationRegistration, DeviceInformation, Session, User and
            // CustomValue, each to the same-named ReqNotifyCustomData member.
            string[,] param =
                new string[,]
                {
                    {"DevReqExtNotifyCustomData.ApplicationRegistration", "ReqNotifyCustomData.ApplicationRegistration"},
                    {"DevReqExtNotifyCustomData.DeviceInformation", "ReqNotifyCustomData.DeviceInformation"},
                    {"DevReqExtNotifyCustomData.Session", "ReqNotifyCustomData.Session"},
                    {"DevReqExtNotifyCustomData.User", "ReqNotifyCustomData.User"},
                    {"DevReqExtNotifyCustomData.CustomValue", "ReqNotifyCustomData.CustomValue"},
                };
            REQEVENT.ReqNotifyCustomData output = new REQEVENT.ReqNotifyCustomData();
            new CopyValue().CopyTo(false, param, input, output);
            return output;
        }
        public static DEVRESEXT.DevResExtNotifyCustomData ToResMessage(RESEVENT.ResNotifyCustomData input)
        {
            // One row, with the output DevResExtNotifyCustomData in the first column, paired with
            // the flag true below as in every ToResMessage.
            string[,] param =
                new string[,]
                {
                    {"DevResExtNotifyCustomData.Result", "ResNotifyCustomData.Result"},
                };
            DEVRESEXT.DevResExtNotifyCustomData output = new DEVRESEXT.DevResExtNotifyCustomData();
            new CopyValue().CopyTo(true, param, input, output);
            return output;
        }
    }
}
