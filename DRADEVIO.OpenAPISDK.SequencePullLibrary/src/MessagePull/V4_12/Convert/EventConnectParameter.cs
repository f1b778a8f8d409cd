/*
 * Converts connect traffic between the pull message classes and the SDK sequence classes: a
 * DevReqExtConnect request becomes a new ReqConnect, and a ResConnect reply becomes a new
 * DevResExtConnect. Each method fills its new object by passing a property-path table to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevReqExtConnect)→SDKシーケンスIFクラス(ReqConnect)変換
    class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        public static SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessagePull4_12Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // The comma after each string in the first row is allowed by C# initializer syntax and
            // does not add a column, so the array is still 3 rows by 2.
            String[,] rule = { { 
                               "DevReqExtConnect.ApplicationRegistration", 
                               "ReqConnect.ApplicationRegistration", 
                               },{ 
                               "DevReqExtConnect.DeviceInformation", 
                               "ReqConnect.DeviceInformation" 
                               },{ 
                               "DevReqExtConnect.Langcode",
                               "ReqConnect.Langcode" 
                               }};

            SequencePullLibrary.IF.ReqConnectNS.ReqConnect output = new SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo( false, rule, input, output );
            return output;
        }

        // SDKシーケンスIFクラス(ResConnect)→メッセージIFクラス(DevResExtConnect)変換
        public static MessagePull4_12Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {
            // Only Result and Session are carried back; the message type is in the first column
            // and the input type in the second.
            String[,] rule = { { 
                               "DevResExtConnect.Result",
                               "ResConnect.Result"
                               },{ 
                               "DevResExtConnect.Session",
                               "ResConnect.Session"
                               }};
            
            MessagePull4_12Library.IF.DevResExtConnectNS.DevResExtConnect output = new MessagePull4_12Library.IF.DevResExtConnectNS.DevResExtConnect();
            new CopyValue().CopyTo( true, rule, input, output );
            
            return output;
        }
    }
}
