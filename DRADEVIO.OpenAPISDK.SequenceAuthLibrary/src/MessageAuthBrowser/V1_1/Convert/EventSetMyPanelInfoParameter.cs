/*
 * Converts the version 1.1 set-my-panel-info exchange in both directions. ToReqSdkIF turns the
 * device's request into the SDK ReqSetMyPanelInfo, and ToResMessage turns the SDK result back into
 * the device's response. Both fill a new object with CopyValue.CopyTo from a table of member-path
 * pairs.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    internal class EventSetMyPanelInfoParameter
    {
        /// <summary>
        /// The private constructor leaves only the static converters usable.
        /// </summary>
        private EventSetMyPanelInfoParameter()
        {
        }

        public static IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo ToReqSdkIF(MessageAuthBrowser1_1Library.IF.DevReqExtSetMyPanelInfoNS.DevReqExtSetMyPanelInfo input)
        {
            String[,] ConvertList = new String[,]
            {
                {"DevReqExtSetMyPanelInfo.ApplicationRegistration", "ReqSetMyPanelInfo.ApplicationRegistration"},
                {"DevReqExtSetMyPanelInfo.DeviceInformation", "ReqSetMyPanelInfo.DeviceInformation"},
                {"DevReqExtSetMyPanelInfo.User", "ReqSetMyPanelInfo.User"},
                {"DevReqExtSetMyPanelInfo.Langcode", "ReqSetMyPanelInfo.Langcode"},
                {"DevReqExtSetMyPanelInfo.MyPanelInfo", "ReqSetMyPanelInfo.MyPanelInfo"},
            };

            SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo ret = new SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo();
            // In both tables the message-library path is the first column. Besides the table, the
            // only argument that differs between the two directions is the flag: false here and
            // true in ToResMessage.
            new CopyValue().CopyTo(false, ConvertList, input, ret);
            return ret;
        }

        /// <summary>
        /// Only Result is copied, so every other member of the response keeps the value its
        /// constructor gives it.
        /// </summary>
        public static MessageAuthBrowser1_1Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo ToResMessage(SequenceAuthLibrary.IF.ResSetMyPanelInfoNS.ResSetMyPanelInfo input)
        {
            String[,] ConvertList = new String[,]
            {
                {"DevResExtSetMyPanelInfo.Result", "ResSetMyPanelInfo.Result"},
            };

            MessageAuthBrowser1_1Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo ret = new MessageAuthBrowser1_1Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();
            new CopyValue().CopyTo(true, ConvertList, input, ret);
            return ret;
        }
    }
}
