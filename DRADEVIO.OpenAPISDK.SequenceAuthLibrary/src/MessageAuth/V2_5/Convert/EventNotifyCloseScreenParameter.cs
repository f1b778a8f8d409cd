/*
 * Converts a device close-screen report into the SDK RptNotifyCloseScreen. It passes a four-row
 * local name table, the input and a new output to CopyValue.CopyTo with the flag false, because
 * the input's names are in the first column.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    class EventNotifyCloseScreenParameter
    {
        /// <summary>
        /// Private, so callers use only the static ToReqSdkIF.
        /// </summary>
        private EventNotifyCloseScreenParameter() { }
        /// <summary>
        /// Request
        /// </summary>
        static public RptNotifyCloseScreen ToReqSdkIF(DevRptExtNotifyCloseScreen input)
        {
            // convert table
            string[,] ParameterTable = { {"DevRptExtNotifyCloseScreen.ApplicationRegistration" , "RptNotifyCloseScreen.ApplicationRegistration"}
                                       , {"DevRptExtNotifyCloseScreen.DeviceInformation"      , "RptNotifyCloseScreen.DeviceInformation"}
                                       , {"DevRptExtNotifyCloseScreen.User"                   , "RptNotifyCloseScreen.User"}
                                       , {"DevRptExtNotifyCloseScreen.CloseInfo"              , "RptNotifyCloseScreen.CloseInfo"}
                                       };
            // return value
            RptNotifyCloseScreen output = new RptNotifyCloseScreen();
            // Convert
            new CopyValue().CopyTo(false, ParameterTable, input, output);
            // A fresh RptNotifyCloseScreen is returned on every call.
            return output;
        }
    }
}
