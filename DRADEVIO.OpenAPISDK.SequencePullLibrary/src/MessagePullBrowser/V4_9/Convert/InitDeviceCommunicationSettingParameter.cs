/*
 * Converts a SequencePull DeviceCommunicationSetting into a MessagePullBrowser 4.9
 * DeviceCommunicationSetting. ToMessage builds an empty 4.9 object and lets CopyValue.CopyTo fill
 * the send, receive and function-version settings from the input. It then sets the SSL protocol
 * type of the send and receive settings itself.
 */
using System;
using System.Collections.Generic;
using SDKMessagePull4_9 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library;
using SDKSequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using Global = DRADEVIO.OpenAPISDK.SequencePullLibrary;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Convert
{
    /// <summary>機器通信設定(初期化)引数変換クラス</summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// 機器通信設定(Message)
        /// </summary>
        public static SDKMessagePull4_9.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SDKSequencePull.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs a member path on the 4.9 output with the path on the input. Both
            // columns read the same because both types share the class name
            // DeviceCommunicationSetting.
            string[,] ary = {
                                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                            };
            SDKMessagePull4_9.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting instance = new SDKMessagePull4_9.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue copyValue = new CopyValue();
            // The SSL assignments below run after this call, so their values are the ones that end
            // up in SslProtocolType on the output.
            copyValue.CopyTo(true, ary, input, instance);

            if (input.SendSetting != null)
            {
                // The cast converts by underlying number, so each member of the two
                // SslProtocolType enums must keep the same value. The guard above skips this step
                // when the input has no send setting, because reading its SslProtocolType would
                // throw.
                instance.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // Same rule for the receive setting. FunctionVersionSetting gets no step beyond
                // the copy.
                instance.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return instance;
        }
    }
}
