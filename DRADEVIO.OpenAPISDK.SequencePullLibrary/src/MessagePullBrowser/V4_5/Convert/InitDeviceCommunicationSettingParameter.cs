/*
 * Turns a library device communication setting into the 4.5 message form. A name mapping table
 * drives a generic copy of the send, receive and function-version settings. The SSL protocol type
 * of the send and receive settings is then assigned separately.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static MessagePullBrowser4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //push.5.0以前のメッセージではSSLProtocolTypeメンバが無いので、親のメソッドでコピーしない
            //SSLProtocolTypeを使わないメッセージでSSLProtocolTypeがnullではないリクエストを出したときの挙動は未定義

            string[, ] mappingTable = new [,]
            {                               //メッセージへ変換   クラスへ変換
                                            {"DeviceCommunicationSetting.SendSetting",     "DeviceCommunicationSetting.SendSetting"},
                                            {"DeviceCommunicationSetting.ReceiveSetting",  "DeviceCommunicationSetting.ReceiveSetting"},
                                            {"DeviceCommunicationSetting.FunctionVersionSetting",  "DeviceCommunicationSetting.FunctionVersionSetting"},
            };

            MessagePullBrowser4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessagePullBrowser4_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue copyValue = new CopyValue();
            // Must run before the SSL assignments below. Those lines dereference
            // output.SendSetting and output.ReceiveSetting, so they rely on this copy having
            // filled them from the input.
            copyValue.CopyTo(true, mappingTable, input, output);

            if (input.SendSetting != null)
            {
                // The enum cast keeps the underlying numeric value, not the member name, so the
                // two SslProtocolType enums must agree in their numbers.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            
            return output;
        }


    }
}
