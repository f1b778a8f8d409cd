/*
 * Converts the notify-custom-data exchange. ToReqSdkIF copies a DevReqExtNotifyCustomData,
 * including its CustomValue, into a ReqNotifyCustomData. ToResMessage copies the SDK's
 * ResNotifyCustomData into a DevResExtNotifyCustomData. Each method builds a path table and a new
 * CopyValue per call.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtNotifyCustomDataNS;

using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventNotifyCustomDataParameter
    {
        public EventNotifyCustomDataParameter()
        {

        }

        public static ReqNotifyCustomData ToReqSdkIF(
            DevReqExtNotifyCustomData input)
        {
            // Five rows. CustomValue is the payload, and the other rows are the common
            // registration, device, session and user members.
            string[,] args_link = new string[5, 2]{
                { "DevReqExtNotifyCustomData.ApplicationRegistration" , "ReqNotifyCustomData.ApplicationRegistration" }
                ,{ "DevReqExtNotifyCustomData.DeviceInformation" , "ReqNotifyCustomData.DeviceInformation" }
                ,{ "DevReqExtNotifyCustomData.Session" , "ReqNotifyCustomData.Session" }
                ,{ "DevReqExtNotifyCustomData.User" , "ReqNotifyCustomData.User" }
                ,{ "DevReqExtNotifyCustomData.CustomValue" , "ReqNotifyCustomData.CustomValue" }
            };

            ReqNotifyCustomData output
                = new ReqNotifyCustomData();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }

        public static DevResExtNotifyCustomData ToResMessage(
            ResNotifyCustomData input)
        {
            // One row: the response carries only Result back to the device side.
            string[,] args_link = new string[1, 2]{
                { "DevResExtNotifyCustomData.Result" , "ResNotifyCustomData.Result" }
            };

            DevResExtNotifyCustomData output
                = new DevResExtNotifyCustomData();

            CopyValue copyValue = new CopyValue();

            // true because the first column names the output, DevResExtNotifyCustomData.
            copyValue.CopyTo(true, args_link, input, output);

            return output;
        }
    }
}
