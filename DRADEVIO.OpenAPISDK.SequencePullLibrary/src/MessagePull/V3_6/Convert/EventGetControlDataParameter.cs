/*
 * Converts the GetControlData request message into the SDK's ReqGetControlData, and converts the
 * SDK's ResGetControlData reply into a DevResExtGetControlData message. Each method fills a new
 * output through CopyValue.CopyTo from a table pairing members of the same name.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {
        }
        public static IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // There are six input-first rows. ObtainCondition and Langcode are listed in addition
            // to the registration, device, session and user members.
            String[,] rule =
            {
                {"DevReqExtGetControlData.ApplicationRegistration","ReqGetControlData.ApplicationRegistration"},
                {"DevReqExtGetControlData.DeviceInformation","ReqGetControlData.DeviceInformation"},
                {"DevReqExtGetControlData.Session","ReqGetControlData.Session"},
                {"DevReqExtGetControlData.User","ReqGetControlData.User"},
                {"DevReqExtGetControlData.ObtainCondition","ReqGetControlData.ObtainCondition"},
                {"DevReqExtGetControlData.Langcode","ReqGetControlData.Langcode"}
            };

            IF.ReqGetControlDataNS.ReqGetControlData output = new IF.ReqGetControlDataNS.ReqGetControlData();
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
        public static MessagePull3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(IF.ResGetControlDataNS.ResGetControlData input)
        {
            // The two output-first rows list Result and SelectionData, the only reply members
            // named to CopyTo.
            String[,] rule =
            {
                {"DevResExtGetControlData.Result","ResGetControlData.Result"},
                {"DevResExtGetControlData.SelectionData","ResGetControlData.SelectionData"}
            };

            MessagePull3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new MessagePull3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            // True matches the output-first table; the request method uses false with its
            // input-first table.
            new CopyValue().CopyTo(true, rule, input, output);

            return output;
        }

    }
}
