/*
 * Converts the SDK interface DeviceCommunicationSetting into the message library's type.
 * CopyValue.CopyTo first copies the send, receive and function-version settings into a new
 * instance. The SslProtocolType of the send and receive settings is then set on the output by
 * casting between the two libraries' enums.
 */
using DRADEVIO.OpenAPISDK.SequencePullLibrary;
using DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        // コンストラクタ
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// SDKIF用DeviceCommunicationSetting型の値をメッセージ用DeviceCommunicationSetting型の値に変換する
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>変換結果</returns>
        public static DeviceCommunicationSetting ToMessage(SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] tablename = new string[3, 2]
	    {
                {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"},
	    };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, tablename, input, output);

            // 送信設定
            if (input.SendSetting != null) {
                // This overwrites whatever CopyTo left in the field. The cast maps by underlying
                // numeric value, so both enums must keep the same value for each protocol. The
                // line relies on CopyTo having created output.SendSetting whenever
                // input.SendSetting is non-null.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            // 受信設定
            if (input.ReceiveSetting != null) {
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
