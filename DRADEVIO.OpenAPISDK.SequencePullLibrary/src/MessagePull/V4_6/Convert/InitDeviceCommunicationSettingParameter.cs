using DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DeviceCommunicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert {
    /// <summary>
    /// Class for converting from a request message to SDK format.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter {
        /// <summary>
        /// Constructor method.
        /// </summary>
        public InitDeviceCommunicationSettingParameter() {
        }

        /// <summary>
        /// Method for converting from a request message to SDK format. 
        /// Copies to the message format.
        /// </summary>
        /// <param name="input">Request information (SDK format)</param>
        /// <returns>Request information (Message format)</returns>
        public static DeviceCommunicationSetting ToMessage(
            IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input) {    
            // The source and target share type and member names but belong to different
            // namespaces. That is why these strings look identical.
            string[,] ConvertInfo ={     // Information about relationships created for each message (defined in the SDK)
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"}, 
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                 };
            // The instance is kept in a variable here, but the copy still runs only once.
            CopyValue copy = new CopyValue();

            // Create request information
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            // SslProtocolType is set by hand after this copy. Keep the explicit assignments after
            // this call so they are not overwritten.
            copy.CopyTo(true, ConvertInfo, input, output);

            // Copy SSL protocol type
            if (input.SendSetting != null)
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            // Each null check only looks at input. Writing into output.SendSetting or
            // output.ReceiveSetting assumes the copy above left that member non-null whenever the
            // input member was non-null.
            if (input.ReceiveSetting != null)
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;

            // return message
            return output;
        }
    }
}
