/*
 * Converts the notify-custom-data exchange. An incoming DevReqExtNotifyCustomData becomes a
 * ReqNotifyCustomData, and the SDK's ResNotifyCustomData becomes a DevResExtNotifyCustomData. Both
 * methods create a table of name pairs and a new target, then call CopyValue.CopyTo, with false on
 * the way in and true on the way out.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventNotifyCustomDataParameter
    {
        public EventNotifyCustomDataParameter()
        {
        }

        public static ReqNotifyCustomData ToReqSdkIF(DevReqExtNotifyCustomData input)
        {
            // CustomValue is the one member added to the four shared request members. The
            // authenticate converter names a CustomValue as well.
            String[,] source = new String[5, 2] {
{"DevReqExtNotifyCustomData.ApplicationRegistration","ReqNotifyCustomData.ApplicationRegistration"},
{"DevReqExtNotifyCustomData.DeviceInformation","ReqNotifyCustomData.DeviceInformation"},
{"DevReqExtNotifyCustomData.Session","ReqNotifyCustomData.Session"},
{"DevReqExtNotifyCustomData.User","ReqNotifyCustomData.User"},
{"DevReqExtNotifyCustomData.CustomValue","ReqNotifyCustomData.CustomValue"}};
            ReqNotifyCustomData output = new ReqNotifyCustomData();
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }

        public static DevResExtNotifyCustomData ToResMessage(ResNotifyCustomData input)
        {
            // There is just one row, so Result is the only member named for the reply.
            String[,] source = new String[1, 2] {
{"DevResExtNotifyCustomData.Result","ResNotifyCustomData.Result"}};
            DevResExtNotifyCustomData output = new DevResExtNotifyCustomData();
            new CopyValue().CopyTo(true, source, input, output);
            return output;
        }
    }
}
