/*
 * Builds the 4_12 library's DeviceCommunicationSetting from the SequencePull library's class of
 * the same name, for the SetConfig exchange. A name table handed to CopyValue.CopyTo carries the
 * send, receive and function version settings onto a new object. The SSL protocol type of the send
 * and receive settings is then set by an enum cast, which keeps the underlying number, so both
 * SslProtocolType enums must give each member the same value.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Convert
{
    /// <summary>
    /// InitDeviceCommunicationSettingParameterクラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Message <-> IF 変換処理クラスのコンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }                
                
        /// <summary>
        /// ToMessage(SetConfigの通信)
        /// </summary>
        /// <param name="input">DeviceCommunicationSettingクラスのインスタンス</param>
        /// <returns>
        /// <para>Messageパラメーター（DeviceCommunicationSettingクラスのインスタンス）</para>
        /// </returns>
        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both columns of each row read the same because the input and output classes share
            // the name DeviceCommunicationSetting.
            string[,] param1 = 
                {{"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"}
               , {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"}
               , {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                };

            DeviceCommunicationSetting output = new DeviceCommunicationSetting();

            CopyValue copy = new CopyValue();
            copy.CopyTo(true, param1, input, output);

            if (input.SendSetting != null)
            {
                // Runs only when the input has a send setting, and it writes through
                // output.SendSetting, so that object must already exist after construction and the
                // copy above.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
 
            return output;
        }        
    }
}
