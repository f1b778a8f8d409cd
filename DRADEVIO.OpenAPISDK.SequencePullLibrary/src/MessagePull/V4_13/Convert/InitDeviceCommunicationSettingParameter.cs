/*
 * Converts the SDK device communication settings into the 4_13 message-pull settings.
 * CopyValue.CopyTo carries SendSetting, ReceiveSetting and FunctionVersionSetting by table, and
 * then the SSL protocol of the send and receive settings is written again by an explicit enum
 * cast.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter() { }

        public static MessagePull4_13Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] theConvertPropertyList = new string[,]
                {	
                    {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                    {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                    {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                };

            MessagePull4_13Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessagePull4_13Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue converter = new CopyValue();
            converter.CopyTo(true, theConvertPropertyList, input, output);

            // This is skipped when the input has no send setting. When it has one,
            // output.SendSetting must already exist after CopyTo, or the next line throws a
            // NullReferenceException.
            if (input.SendSetting != null)
            {
                // The two SslProtocolType enums are distinct types, so the explicit cast maps by
                // underlying number, not by member name.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
