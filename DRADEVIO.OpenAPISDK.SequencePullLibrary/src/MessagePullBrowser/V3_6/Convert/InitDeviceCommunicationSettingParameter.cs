/*
 * Builds a new message-library device communication setting from the SDK-side setting by passing a
 * table of property paths, the input and a fresh output object to a CopyValue instance.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    /// <summary>
    /// Converts the SDK's send, receive and function-version settings into the message library's
    /// setting object.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        public static DeviceCommunicationSetting ToMessage(SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row holds the same path in both columns, one row each for the send, receive and
            // function-version settings.
            string[,] copyValue = new string[,]{
                    { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"    },
                    { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"    },
                    { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"    },
                };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }
    }
}
