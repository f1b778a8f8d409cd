/*
 * Converts the SDK's device communication setting into the 4.8 message-pull type. CopyValue.CopyTo
 * first handles SendSetting, ReceiveSetting and FunctionVersionSetting from the table. The
 * SslProtocolType of the send and receive settings is then assigned directly, after CopyTo, so
 * these assignments overwrite whatever CopyTo left in those two values.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
            ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            var AddCopyinfos = new string[,] 
            { 
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            var s = new DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, AddCopyinfos, input, s);

            // BRIVELOR.OpenAPISDK.Wshttp1_8Library でSslProtocolType の CopyTo が失敗するので、直接代入
            if (input.SendSetting != null)
            {
                // This runs only when the input has a send setting. It then relies on CopyTo
                // having left s.SendSetting non-null, otherwise this line throws
                // NullReferenceException. The explicit cast converts between the two namespaces'
                // SslProtocolType types.
                s.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // This is the same step for the receive setting. It is checked separately, so
                // either setting may be null without affecting the other.
                s.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return s;
        }
    }
}
