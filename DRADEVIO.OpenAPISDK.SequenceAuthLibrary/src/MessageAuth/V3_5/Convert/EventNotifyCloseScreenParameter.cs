/*
 * Turns a V3_5 close-screen report message from the device into the SDK RptNotifyCloseScreen
 * object through one table-driven CopyValue.CopyTo call. This class handles only that incoming
 * direction and has no method that builds a message back. Its private constructor leaves the
 * static method as the only entry point.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ApplicationRegistrationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DeviceInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert
{
    /// <summary>
    /// Class with a method to create SDK I/F object by using DevRptExtNotifyCloseScreen instance.
    /// </summary>
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// EventNotifyCloseScreenParameter constructor method.
        /// </summary>
        private EventNotifyCloseScreenParameter()
        {

        }

        /// <summary>
        /// Create RptNotifyCloseScreen instance from DevRptExtNotifyCloseScreen instance.
        /// </summary>
        /// <param name="input">DevRptExtNotifyCloseScreen instance</param>
        /// <returns>RptNotifyCloseScreen instance</returns>
        public static IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToReqSdkIF(MessageAuth3_5Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Four rows, with the message path on the left and the SDK path on the right.
            // CloseInfo sits alongside the registration, device and user blocks that the other
            // event conversions also carry.
            string[,] map = 
            {
                {"DevRptExtNotifyCloseScreen.ApplicationRegistration","RptNotifyCloseScreen.ApplicationRegistration"}
                ,{"DevRptExtNotifyCloseScreen.DeviceInformation","RptNotifyCloseScreen.DeviceInformation"}
                ,{"DevRptExtNotifyCloseScreen.User","RptNotifyCloseScreen.User"}
                ,{"DevRptExtNotifyCloseScreen.CloseInfo","RptNotifyCloseScreen.CloseInfo"}
            };
            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // False is the flag these conversions pass wherever a message is read into an SDK
            // object, matching the other ToReqSdkIF methods.
            new CopyValue().CopyTo(false, map, input, output);
            return output;
        }
    }
}
