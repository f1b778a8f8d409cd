/*
 * Turns the version 1.0 close-screen report message into the SDK report object by copying four
 * mapped members with CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    using IFDevRptExtNotifyCloseScreenMessage = MessageAuthBrowser1_0Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen;
    using IFRptNotifyCloseScreenReqSdk = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen;

    internal class EventNotifyCloseScreenParameter{

    private EventNotifyCloseScreenParameter()
    {
    }

    public static IFRptNotifyCloseScreenReqSdk ToReqSdkIF(IFDevRptExtNotifyCloseScreenMessage input)
    {
        // The left column is the message path and the right column the SDK path. Registration,
        // device, user and close info keep their names.
        string[,] copyMap = {
            { "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
            { "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
            { "DevRptExtNotifyCloseScreen.User",  "RptNotifyCloseScreen.User" },
            { "DevRptExtNotifyCloseScreen.CloseInfo",  "RptNotifyCloseScreen.CloseInfo" }
        };

        IFRptNotifyCloseScreenReqSdk output = new IFRptNotifyCloseScreenReqSdk();
        CopyValue cp = new CopyValue();
        // False is used here, as in the other conversions shown that build an SDK object from a
        // message.
        cp.CopyTo(false, copyMap, input, output);
        return output;
    }
    
    }
}
