using System;
using System.Collections.Generic;
using System.Linq;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    /// <summary>
    /// DeviceCommunicationSetting and DeviceCommunicationSetting  message are converted mutually 
    /// to/from DeviceCommunicationSetting and DeviceCommunicationSetting  format
    /// of a process interface for the InitDeviceCommunicationSetting event.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter() { }

        /// <summary>
        /// Convert DeviceCommunicationSetting  message to DeviceCommunicationSetting format of the InitDeviceCommunicationSetting event.
        /// </summary>
        /// <param name="input"> DeviceCommunicationSetting message </param>
        /// <returns> DeviceCommunicationSetting format of the InitDeviceCommunicationSetting event </returns>
        public static MessagePull3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both columns hold identical paths because the two setting types share their name and
            // member names.
            String[,] CnvBuf = new String[,] 
			{ 
				{"DeviceCommunicationSetting.SendSetting", 
				"DeviceCommunicationSetting.SendSetting"},

				{"DeviceCommunicationSetting.ReceiveSetting", 
				"DeviceCommunicationSetting.ReceiveSetting"},
				
				{"DeviceCommunicationSetting.FunctionVersionSetting", 
				"DeviceCommunicationSetting.FunctionVersionSetting"}
			
			};
            MessagePull3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessagePull3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // SslProtocolType is assigned by hand after the generic copy, so the value given here
            // wins over whatever CopyValue wrote.
            new CopyValue().CopyTo(true, CnvBuf, input, output);

            //SslProtocolTypeはエンディアン差が出ないためそのまま代入
            if (input.SendSetting != null)
            {
                // The value is assigned directly because, as the comment above says, it has no
                // endianness difference; this assumes CopyValue created output.SendSetting
                // whenever the input one is non-null.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            //SslProtocolTypeはエンディアン差が出ないためそのまま代入
            if (input.ReceiveSetting != null)
            {
                // This relies on output.ReceiveSetting existing whenever input.ReceiveSetting is
                // non-null.
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
