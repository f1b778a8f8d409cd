/*
 * Converts SetMyPanelInfo for version 3.5 between device messages and SDK interface types.
 * ToReqSdkIF copies five values from the device request into a new ReqSetMyPanelInfo. ToResMessage
 * copies the SDK result back into a new device response message. Both use CopyValue.CopyTo with a
 * two-column path table whose left column names the message type. They pass false when copying
 * into the SDK type and true when copying into the message type.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtSetMyPanelInfoNS;
using IFReqSetMyPanelInfo = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS;
using IFResSetMyPanelInfo = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetMyPanelInfoNS;
using MKODevResExtSetMyPanelInfo = DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    internal class EventSetMyPanelInfoParameter
    {
        // This class should never be instantiated
        private EventSetMyPanelInfoParameter() { }

        /// <summary>
        /// ConvertToReqSetMyPanelInfo
        /// </summary>
        /// <param name="input">input data</param>
        /// <returns>ConvertToReqSetMyPanelInfo</returns>
        public static IFReqSetMyPanelInfo.ReqSetMyPanelInfo ToReqSdkIF(DevReqExtSetMyPanelInfo input)
        {
            // There are five rows, including Langcode and MyPanelInfo. The comma after the last
            // row is allowed in a C# array initializer and adds no row.
            string[,] arCopyingConfigurations =
                { 
                  { "DevReqExtSetMyPanelInfo.ApplicationRegistration", "ReqSetMyPanelInfo.ApplicationRegistration" },
                  { "DevReqExtSetMyPanelInfo.DeviceInformation", "ReqSetMyPanelInfo.DeviceInformation" },
                  { "DevReqExtSetMyPanelInfo.User", "ReqSetMyPanelInfo.User" },
                  { "DevReqExtSetMyPanelInfo.Langcode", "ReqSetMyPanelInfo.Langcode" },
                  { "DevReqExtSetMyPanelInfo.MyPanelInfo", "ReqSetMyPanelInfo.MyPanelInfo" },
                };

            IFReqSetMyPanelInfo.ReqSetMyPanelInfo ret = new IFReqSetMyPanelInfo.ReqSetMyPanelInfo();
            // The flag is false: the copy runs from the message object into the SDK request.
            new CopyValue().CopyTo(false, arCopyingConfigurations, input, ret);
            return ret;
        }

        /// <summary>
        /// Converts the SDK ResSetMyPanelInfo into the device response message. Only Result is
        /// listed, so the message receives nothing else from the SDK response.
        /// </summary>
        public static MKODevResExtSetMyPanelInfo ToResMessage(IFResSetMyPanelInfo.ResSetMyPanelInfo input)
        {
            string[,] arCopyingConfigurations =
                { 
                  { "DevResExtSetMyPanelInfo.Result", "ResSetMyPanelInfo.Result" }
                };

            MKODevResExtSetMyPanelInfo ret = new MKODevResExtSetMyPanelInfo();
            // The flag is true: the copy runs from the SDK response into the new message object.
            new CopyValue().CopyTo(true, arCopyingConfigurations, input, ret);
            return ret;
        }
    }
}
