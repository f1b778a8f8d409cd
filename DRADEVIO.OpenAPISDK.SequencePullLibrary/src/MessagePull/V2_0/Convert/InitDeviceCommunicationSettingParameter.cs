/*
 * Turns the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * CopyValue copies the send, receive and function-version settings, and then each SslProtocolType
 * is set by hand with an explicit enum cast.
 */
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            string[,] param = new string[,] 
         {
              {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"}
           ,  {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"}
           ,  {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
         };

            DeviceCommunicationSetting dst = new DeviceCommunicationSetting();
            CopyValue copy = new CopyValue();
            copy.CopyTo(true, param, input, dst);

            // The input is checked for null but dst.SendSetting is not, so this line depends on
            // the copy above having created dst.SendSetting whenever the input has one.
            if (input.SendSetting != null)
            {
                // Casting between the two enum types keeps the underlying number, not the member
                // name; for example, a value whose number is 2 becomes the target member whose
                // number is 2.
                dst.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // This is the same cast and the same dependency on the copy as for SendSetting.
                dst.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return dst;
        }
    }
}
