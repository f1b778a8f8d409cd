/*
 * Maps delete-object requests from the message class DevReqExtDeleteObject to a new SDK
 * ReqDeleteObject, and maps the SDK reply ResDeleteObject back to a new DevResExtDeleteObject.
 * Both methods build a local rule table, create the empty target and hand input, target and table
 * to CopyValue.CopyTo, so each call is independent of the others.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevReqExtDeleteObject)→SDKシーケンスIFクラス(ReqDeleteObject)変換
    class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        {
        }

        public static SequencePullLibrary.IF.ReqDeleteObjectNS.ReqDeleteObject ToReqSdkIF(MessagePull4_12Library.IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject input)
        {
            // Six rows, each naming the same property on both sides, message side first;
            // DirectoryNode and PrintObjectSetting are added to the ApplicationRegistration,
            // DeviceInformation, Session and User rows that most request tables here also carry.
            String[,] rule = { { 
                               "DevReqExtDeleteObject.ApplicationRegistration",
                               "ReqDeleteObject.ApplicationRegistration"
                               },{ 
                               "DevReqExtDeleteObject.DeviceInformation",
                               "ReqDeleteObject.DeviceInformation"
                               },{ 
                               "DevReqExtDeleteObject.Session",
                               "ReqDeleteObject.Session"
                               },{ 
                               "DevReqExtDeleteObject.User",
                               "ReqDeleteObject.User"
                               },{ 
                               "DevReqExtDeleteObject.DirectoryNode",
                               "ReqDeleteObject.DirectoryNode"
                               },{ 
                               "DevReqExtDeleteObject.PrintObjectSetting",
                               "ReqDeleteObject.PrintObjectSetting"
                               }};
            
            SequencePullLibrary.IF.ReqDeleteObjectNS.ReqDeleteObject output = new SequencePullLibrary.IF.ReqDeleteObjectNS.ReqDeleteObject();
            new CopyValue().CopyTo( false, rule, input, output );
            
            return output;
        }
        
        // SDKシーケンスIFクラス(ResDeleteObject)→メッセージIFクラス(DevResExtDeleteObject)変換
        public static MessagePull4_12Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject ToResMessage(SequencePullLibrary.IF.ResDeleteObjectNS.ResDeleteObject input)
        {
            // A one-row table is still written with nested braces so that it stays a
            // two-dimensional array of size 1 by 2; only Result is copied back.
            String[,] rule = { { 
                               "DevResExtDeleteObject.Result",
                               "ResDeleteObject.Result"
                               }};
            
            MessagePull4_12Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject output = new MessagePull4_12Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
            new CopyValue().CopyTo( true, rule, input, output );
            
            return output;
        }
    }
}
