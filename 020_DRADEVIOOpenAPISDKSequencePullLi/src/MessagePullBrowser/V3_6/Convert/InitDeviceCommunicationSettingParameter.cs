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
            string[,] copyValue = new string[,]{
                    { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"    },
                    { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"    },
                    { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"    },
                };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            // The bulk copy runs first, and the explicit SslProtocolType assignments below come
            // after it, so the copy cannot replace them.
            new CopyValue().CopyTo(true, copyValue, input, output);
            // This assignment dereferences output.SendSetting. That object must therefore be
            // filled by the copy above whenever input.SendSetting is non-null, or this line
            // throws.
            if (input.SendSetting != null)
            {
                output.SendSetting.SslProtocolType = input.SendSetting.SslProtocolType;
            }
            // The same precondition applies to output.ReceiveSetting. A null input setting skips
            // the assignment and leaves the output as the copy produced it.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
