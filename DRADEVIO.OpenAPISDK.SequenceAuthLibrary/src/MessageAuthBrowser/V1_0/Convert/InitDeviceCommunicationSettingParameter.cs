/*
 * Builds the version 1.0 device communication setting message from the SDK setting of the same
 * type name through a three-row path map.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    using IFDeviceCommunicationSettingMessage = MessageAuthBrowser1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;
    using IFDeviceCommunicationSettingSdk = IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

    internal class InitDeviceCommunicationSettingParameter{

    public InitDeviceCommunicationSettingParameter()
    {
    }

    public static IFDeviceCommunicationSettingMessage ToMessage(IFDeviceCommunicationSettingSdk input)
    {
        // Both columns start with DeviceCommunicationSetting because the SDK and message types
        // share that name. The aliases in the using lines keep the two apart.
        string[,] copyMap = {
            { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
            { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
            { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
        };

        IFDeviceCommunicationSettingMessage output = new IFDeviceCommunicationSettingMessage();
        CopyValue cp = new CopyValue();
        // True is passed, as in the other conversions here that build a message from an SDK
        // object.
        cp.CopyTo(true, copyMap, input, output);
        return output;
    }

    }
}
