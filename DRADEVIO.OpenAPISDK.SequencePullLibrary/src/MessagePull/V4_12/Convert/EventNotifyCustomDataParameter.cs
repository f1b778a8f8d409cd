/*
 * Converts the custom-data notification: a DevReqExtNotifyCustomData message becomes a new SDK
 * ReqNotifyCustomData, and the SDK ResNotifyCustomData reply becomes a new
 * DevResExtNotifyCustomData message. Both methods describe the copy as a two-column table of
 * same-named property paths and hand it with the input and the new target to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevReqExtNotifyCustomData)→SDKシーケンスIFクラス(ReqNotifyCustomData)変換
    class EventNotifyCustomDataParameter
    {
        public EventNotifyCustomDataParameter()
        {
        }

        public static SequencePullLibrary.IF.ReqNotifyCustomDataNS.ReqNotifyCustomData ToReqSdkIF(MessagePull4_12Library.IF.DevReqExtNotifyCustomDataNS.DevReqExtNotifyCustomData input)
        {
            // Five rows: the four context properties and CustomValue, message side first. The
            // Authenticate request table also carries a CustomValue row.
            String[,] rule = { { 
                               "DevReqExtNotifyCustomData.ApplicationRegistration",
                               "ReqNotifyCustomData.ApplicationRegistration"
                               },{ 
                               "DevReqExtNotifyCustomData.DeviceInformation",
                               "ReqNotifyCustomData.DeviceInformation"
                               },{ 
                               "DevReqExtNotifyCustomData.Session",
                               "ReqNotifyCustomData.Session"
                               },{ 
                               "DevReqExtNotifyCustomData.User",
                               "ReqNotifyCustomData.User"
                               },{ 
                               "DevReqExtNotifyCustomData.CustomValue",
                               "ReqNotifyCustomData.CustomValue"
                               }};
            
            // A new ReqNotifyCustomData is created per call and filled in place by CopyTo before
            // being returned.
            SequencePullLibrary.IF.ReqNotifyCustomDataNS.ReqNotifyCustomData output = new SequencePullLibrary.IF.ReqNotifyCustomDataNS.ReqNotifyCustomData();
            new CopyValue().CopyTo( false, rule, input, output );
            
            return output;
        }
        
        // SDKシーケンスIFクラス(ResNotifyCustomData)→メッセージIFクラス(DevResExtNotifyCustomData)変換
        public static MessagePull4_12Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData ToResMessage(SequencePullLibrary.IF.ResNotifyCustomDataNS.ResNotifyCustomData input)
        {
            // Only Result is named for the reply; the nested braces keep this a 1 by 2 array.
            String[,] rule = { { 
                               "DevResExtNotifyCustomData.Result",
                               "ResNotifyCustomData.Result"
                               }};
            
            MessagePull4_12Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData output = new MessagePull4_12Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
            // The flag is true, as in every ToResMessage here, with the output message type in the
            // first column.
            new CopyValue().CopyTo( true, rule, input, output );
            
            return output;
        }
    }
}
