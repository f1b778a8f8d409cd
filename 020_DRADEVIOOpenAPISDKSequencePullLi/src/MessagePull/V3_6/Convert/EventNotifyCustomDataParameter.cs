using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventNotifyCustomDataParameter
    {
        public EventNotifyCustomDataParameter()
        {
        }
        /// <summary>
        /// Converts a custom-data notification. CustomValue is the only field copied besides the
        /// identity fields.
        /// </summary>
        public static ReqNotifyCustomDataNS.ReqNotifyCustomData ToReqSdkIF(DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData input)
        {
            String[,] rule =
            {
                {"DevReqExtNotifyCustomData.ApplicationRegistration","ReqNotifyCustomData.ApplicationRegistration"},
                {"DevReqExtNotifyCustomData.DeviceInformation","ReqNotifyCustomData.DeviceInformation"},
                {"DevReqExtNotifyCustomData.Session","ReqNotifyCustomData.Session"},
                {"DevReqExtNotifyCustomData.User","ReqNotifyCustomData.User"},
                {"DevReqExtNotifyCustomData.CustomValue","ReqNotifyCustomData.CustomValue"}
            };

            ReqNotifyCustomDataNS.ReqNotifyCustomData output = new ReqNotifyCustomDataNS.ReqNotifyCustomData();
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
        /// <summary>
        /// Only Result is returned to the device for a custom-data notification.
        /// </summary>
        public static DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData ToResMessage(ResNotifyCustomDataNS.ResNotifyCustomData input)
        {
            String[,] rule =
            {
                {"DevResExtNotifyCustomData.Result","ResNotifyCustomData.Result"}
            };

            DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData output = new DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
            // Passes true, since the first-column message type is the output here.
            new CopyValue().CopyTo(true, rule, input, output);

            return output;
        }
    }
}
