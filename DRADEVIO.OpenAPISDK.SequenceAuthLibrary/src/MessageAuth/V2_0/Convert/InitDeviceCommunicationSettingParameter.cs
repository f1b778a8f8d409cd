/*
 * Converts the SDK device-communication settings into the MessageAuth 2.0 message type by copying
 * three named members with CopyValue.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // The source and destination members have the same names in both types, so each row
            // pairs identical paths.
            string[,] list = new string[3, 2]{ 
                { "DeviceCommunicationSetting.SendSetting" , "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting" , "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting" , "DeviceCommunicationSetting.FunctionVersionSetting" }
                };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            CopyValue _value = new CopyValue();
            // This call passes true as the first argument.
            _value.CopyTo(true, list, input, output);
            return output;
        }
    }
}
