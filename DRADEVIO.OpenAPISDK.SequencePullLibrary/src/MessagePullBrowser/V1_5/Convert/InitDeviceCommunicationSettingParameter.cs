/*
 * Copies this library's DeviceCommunicationSetting into the v1.5 message library's same-named
 * type, then sets each SslProtocolType separately. The table moves SendSetting, ReceiveSetting and
 * FunctionVersionSetting. The enum fields are written afterwards by explicit cast, which keeps the
 * numeric value rather than the member name.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// Convert to the DeviceCommunicationSetting
        /// </summary>
        public static OpenAPISDK.MessagePullBrowser1_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] baseList = {
                                     {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                                     {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                                     {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                                 };

            var output = new OpenAPISDK.MessagePullBrowser1_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, baseList, input, output);

            // This step is skipped when the input has no send setting. Otherwise the line below
            // writes into output.SendSetting, which must already be non-null after the copy.
            if (input.SendSetting != null)
            {
                // The two SslProtocolType enums are separate types, so C# requires the explicit
                // cast, which maps by underlying number.
                output.SendSetting.SslProtocolType = (OpenAPISDK.MessagePullBrowser1_5Library.IF.ServerSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            // This is the same step for the receive side. It runs after the copy, so this
            // assignment is the final value of the property.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (OpenAPISDK.MessagePullBrowser1_5Library.IF.ServerSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
