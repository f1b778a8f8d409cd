/*
 * Converts the SDK's DeviceCommunicationSetting into the 4.9 message-pull type of the same name.
 * CopyValue.CopyTo copies the three setting groups by path. After that copy, the SSL protocol type
 * of the send and receive settings is written explicitly by casting between the two namespaces'
 * SslProtocolType enums.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
    /// <summary>
    /// 共通ライブラリ設定:DeviceCommunicationSetting要求の解析
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        #region Constructor
        /// <summary>
        /// 規定コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }
        #endregion

        #region Method
        /// <summary>
        /// メッセージ受け渡し用クラスへ変換
        /// </summary>
        /// <param name="input">SdkIF（DeviceCommunicationSetting）</param>
        /// <returns>DeviceCommunicationSetting</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
            ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // The three setting groups copied by path; SslProtocolType inside the send and receive
            // groups is set again after the copy.
            string[,] s_name =
            {
                // "responseメッセージ" , "SdkIF(DeviceCommunicationSetting)のクラス"
                {"DeviceCommunicationSetting.SendSetting" , "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting" , "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting" , "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting res = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            new CopyValue().CopyTo(true, s_name, input, res);

            // Skipped when the input has no SendSetting. Otherwise res.SendSetting is
            // dereferenced, so it must already be non-null after the copy above.
            if (null != input.SendSetting)
            {
                // A cast from one enum to another converts by the underlying numeric value. Each
                // protocol must therefore have the same number in both SslProtocolType enums, or
                // the result names a different protocol.
                res.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (null != input.ReceiveSetting)
            {
                // Same null guard and numeric enum cast, applied to the receive side.
                res.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return res;
        }
        #endregion
    }
}
