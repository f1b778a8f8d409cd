/*
 * Converts the sequence library's DeviceCommunicationSetting into the authentication-browser 3.5
 * message type of the same name. It pairs the send, receive and function-version settings and
 * passes them to CopyValue.CopyTo, which fills a newly created output.
 */
using IFCommon = DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF;
using IFSeqAuth = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public static DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both types are named DeviceCommunicationSetting, so the two paths in each row are
            // identical. The true flag passed below matches the other conversions whose output is
            // a message-library type.
            string[,] CommonSequenceObject = {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageAuthBrowser3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, CommonSequenceObject, input, output);

            return output;

        }

    }
}
