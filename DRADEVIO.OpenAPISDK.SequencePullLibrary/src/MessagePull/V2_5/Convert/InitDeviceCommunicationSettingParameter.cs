/*
 * Builds the library's DeviceCommunicationSetting from the caller's one. The send, receive and
 * function-version settings are copied through CopyValue.CopyTo, and then the SSL protocol type of
 * the send and receive parts is set by hand.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DeviceCommunicationSettingNS;
using SdkDeviceCommunicationSetting = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {

        /// <summary>
        /// メッセージクラスから共通ライブラリで使用するクラスに変換する。
        /// </summary>
        /// <param name="input">デバイス通信設定</param>
        public static DeviceCommunicationSetting ToMessage(SdkDeviceCommunicationSetting input) 
        {
            //項目の対応表
            string[,] t = {
                    {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                    {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                    {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            DeviceCommunicationSetting messageSet = new DeviceCommunicationSetting();
            // This must run before the SslProtocolType lines, which dereference
            // messageSet.SendSetting and ReceiveSetting and so depend on this copy having filled
            // them.
            new CopyValue().CopyTo(true, t, input, messageSet);

            // A null part on the input is skipped, so its protocol type is not touched.
            if (input.SendSetting != null)
            {
                // The two SslProtocolType enums live in different namespaces, so an explicit cast
                // is needed. It carries the underlying number, not the name, so both enums must
                // keep equal values for each member.
                messageSet.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                messageSet.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return messageSet;
        }
    }
}
