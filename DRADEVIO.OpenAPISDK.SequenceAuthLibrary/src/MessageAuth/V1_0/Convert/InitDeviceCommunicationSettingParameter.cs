/*
 * Converts an SDK-side DeviceCommunicationSetting into the message-library type of the same name.
 * It does this by passing a name-pair table, the input and a new empty result to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Each row pairs a source and a target property path. Both columns are identical because
        /// the two types share one class name.
        /// </summary>
        private String[,] ParameterTable =
            {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };


        public DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            CopyValue CopyControl = new CopyValue();
            DeviceCommunicationSetting result = new DeviceCommunicationSetting();
            // CopyTo fills the result in place, and its return value is not used.
            CopyControl.CopyTo(true, ParameterTable, input, result);
            return result;
        }
    }
}
