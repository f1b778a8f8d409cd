/*
 * Builds the MessagePullBrowser 4.0 DeviceCommunicationSetting from the SequencePull type of the
 * same name. CopyValue.CopyTo first handles the send, receive and function-version settings by
 * name with a true flag. The method then sets SslProtocolType on the send and receive settings
 * with an explicit enum cast. Those fix-ups run after CopyTo and read output.SendSetting and
 * output.ReceiveSetting, so they rely on CopyTo having filled those.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {

            string[,] keyPairs = new string[3, 2]{ { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                                                   { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                                                   { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}};

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
                                                   
            CopyValue copyValue = new CopyValue();

            // Must run before the SslProtocolType lines, which overwrite whatever CopyTo left in
            // that field and need output.SendSetting and output.ReceiveSetting already set.
            copyValue.CopyTo(true, keyPairs, input, output);


            // The null check guards only the input side; input itself is read here directly, so a
            // null input fails at the latest at this point.
            if (input.SendSetting != null)
            {
                // The explicit cast between two different enum types converts by underlying
                // numeric value, not by member name. A SequencePull value of 2 becomes whichever
                // MessagePullBrowser member has value 2. If input.SendSetting is non-null but
                // output.SendSetting was left null, this line throws.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.ServerSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // The same numeric cast for the receive side; it also throws if CopyTo left
                // output.ReceiveSetting null.
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.ServerSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
