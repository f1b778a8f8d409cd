/*
 * Builds a new SDK RptJobStatus from a DevRptExtJobStatus report message by passing a five-row
 * table of same-named property paths to CopyValue.CopyTo. There is only this one direction, with
 * no reply conversion.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevRptExtJobStatus)→SDKシーケンスIFクラス(RptJobStatus)変換
    class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        {
        }

        public static SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(MessagePull4_12Library.IF.DevRptExtJobStatusNS.DevRptExtJobStatus input)
        {
            // JobInformation is the only row beyond the common context properties; as in the
            // request converters, the message type is in the first column.
            String[,] rule = { { 
                               "DevRptExtJobStatus.Session",
                               "RptJobStatus.Session"
                               },{ 
                               "DevRptExtJobStatus.ApplicationRegistration",
                               "RptJobStatus.ApplicationRegistration"
                               },{ 
                               "DevRptExtJobStatus.DeviceInformation",
                               "RptJobStatus.DeviceInformation"
                               },{ 
                               "DevRptExtJobStatus.User",
                               "RptJobStatus.User"
                               },{ 
                               "DevRptExtJobStatus.JobInformation",
                               "RptJobStatus.JobInformation"
                               }};
            
            SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus output = new SequencePullLibrary.IF.RptJobStatusNS.RptJobStatus();
            // False, as in the other message-to-SDK conversions here.
            new CopyValue().CopyTo( false, rule, input, output );
            
            return output;
        }
    }
}
