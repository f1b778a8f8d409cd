/*
 * Converts a close-screen report from the browser library's DevRptExtNotifyCloseScreen into a new
 * SDK RptNotifyCloseScreen. It copies application registration, device information, user and close
 * information through the path table. Only this inbound direction exists, and the private
 * constructor makes the static method the only entry point.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    // Extensionスクリプト用IF -> SDK用IF
    internal class EventNotifyCloseScreenParameter
    {
        // Converterクラスはprivate
        private EventNotifyCloseScreenParameter()
        {
        }

        // 指定したExtensionスクリプト用IFをSDK用IFへ変換する
        public static DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            String[,] convertList = { 
			{ "DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" },
			{ "DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" },
			{ "DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User" },
			{ "DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo" },
		 };
            DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen target = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            CopyValue copyValue = new CopyValue();
            // The input is the left-column extension type, and the flag is false, as in the other
            // inbound conversions.
            copyValue.CopyTo(false, convertList, input, target);

            return target;
        }
    }
}
