/*
 * Converts the SDK's DeviceCommunicationSetting into the message library's class of the same name.
 * CopyValue.CopyTo first fills the new object from three rows: send, receive and function-version
 * settings. Then, for each send or receive setting that is present, SslProtocolType is set again
 * by explicit cast, because the two libraries declare separate SslProtocolType enums.
 */
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using MessageDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;
using SdkDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }
        public static MessageDeviceCommunicationSetting ToMessage(SdkDeviceCommunicationSetting input)
        {
            string[,] CopyTable =
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };
            MessageDeviceCommunicationSetting outputMessage = new MessageDeviceCommunicationSetting();
            new CopyValue().CopyTo(true, CopyTable, input, outputMessage);
            // This block is skipped when the input has no send setting. When the input has one,
            // outputMessage.SendSetting must be non-null after CopyTo, or the dereference below
            // throws NullReferenceException.
            if (input.SendSetting != null)
            {
                // The enum cast converts by underlying number, not by name. An input value whose
                // number is 2 becomes the message-library member numbered 2, and this overwrites
                // whatever the copy left there.
                outputMessage.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.ServerSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The receive setting gets the same handling, independent of the send branch;
            // FunctionVersionSetting gets no extra step.
            if (input.ReceiveSetting != null)
            {
                outputMessage.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.ServerSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return outputMessage;
        }
    }
}
