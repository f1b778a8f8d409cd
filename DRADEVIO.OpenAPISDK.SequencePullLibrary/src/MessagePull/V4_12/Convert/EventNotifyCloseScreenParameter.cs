/*
 * Builds a new SDK RptNotifyCloseScreen from a DevRptExtNotifyCloseScreen report message with
 * CopyValue.CopyTo and a four-row property table. No reverse conversion is offered.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevRptExtNotifyCloseScreen)→SDKシーケンスIFクラス(RptNotifyCloseScreen)変換
    class EventNotifyCloseScreenParameter
    {
        public EventNotifyCloseScreenParameter()
        {
        }

        public static SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(MessagePull4_12Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            // Unlike most tables in these converters there is no Session row, so only
            // ApplicationRegistration, DeviceInformation, User and CloseInfo are named to CopyTo;
            // a Session value on the message is not listed.
            String[,] rule = { { 
                               "DevRptExtNotifyCloseScreen.ApplicationRegistration",
                               "RptNotifyCloseScreen.ApplicationRegistration"
                               },{ 
                               "DevRptExtNotifyCloseScreen.DeviceInformation",
                               "RptNotifyCloseScreen.DeviceInformation"
                               },{ 
                               "DevRptExtNotifyCloseScreen.User",
                               "RptNotifyCloseScreen.User"
                               },{ 
                               "DevRptExtNotifyCloseScreen.CloseInfo",
                               "RptNotifyCloseScreen.CloseInfo"
                               }};
            
            SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen output = new SequencePullLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();
            // The false flag goes with a table whose first column names the input message type.
            new CopyValue().CopyTo( false, rule, input, output );

            return output;
        }
    }
}
