/*
 * Builds a 4.0 message DeviceCommunicationSetting from the SequencePull interface
 * DeviceCommunicationSetting. CopyValue.CopyTo first copies the send, receive and function-version
 * settings by name. The method then sets SslProtocolType on the send and receive settings by
 * explicit enum casts between the two namespaces' SslProtocolType types.
 */
using MsgPull4_0 = DRADEVIO.OpenAPISDK.MessagePull4_0Library;
using SeqPullIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// InitDeviceCommunicationSettingParameter class
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// InitDeviceCommunicationSettingParameter default constructor
        /// </summary>
        public InitDeviceCommunicationSettingParameter() { }

        /// <summary>
        /// SDKIF to 4.0 Message
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static MsgPull4_0.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SeqPullIF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // The type names are unqualified and identical in both columns; only the namespaces of
            // the two DeviceCommunicationSetting classes differ.
            string[,] copyMapping =
            {
                { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
                { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
            };

            MsgPull4_0.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MsgPull4_0.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(
                true,
                copyMapping,
                input,
                output);

            // The enum fix-up runs only when the input sub-setting exists. It relies on CopyTo
            // having created output.SendSetting whenever input.SendSetting is non-null, or the
            // assignment would throw NullReferenceException.
            if (input.SendSetting != null)
            {
                // A C# cast between two enum types converts by underlying numeric value, not by
                // member name, so input member 2 becomes the output member whose value is 2.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The same null guard and reliance on CopyTo apply to the receive setting.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
