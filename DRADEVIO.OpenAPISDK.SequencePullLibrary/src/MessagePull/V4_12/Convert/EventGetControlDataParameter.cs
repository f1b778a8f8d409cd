/*
 * Converts the control-data exchange: a DevReqExtGetControlData message becomes a new SDK
 * ReqGetControlData, and an SDK ResGetControlData becomes a new DevResExtGetControlData message.
 * Both directions rely on CopyValue.CopyTo and a two-column table of property paths, message type
 * first. Each call builds its own table, target and CopyValue, so calls do not affect each other.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevReqExtGetControlData)→SDKシーケンスIFクラス(ReqGetControlData)変換
    class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {
        }

        public static SequencePullLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(MessagePull4_12Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // Six rows: the four context properties plus ObtainCondition and Langcode, each copied
            // to the ReqGetControlData property of the same name. The GetData request table
            // carries ObtainCondition and Langcode rows as well.
            String[,] rule = { { 
                               "DevReqExtGetControlData.ApplicationRegistration",
                               "ReqGetControlData.ApplicationRegistration"
                               },{ 
                               "DevReqExtGetControlData.DeviceInformation",
                               "ReqGetControlData.DeviceInformation"
                               },{ 
                               "DevReqExtGetControlData.Session",
                               "ReqGetControlData.Session"
                               },{ 
                               "DevReqExtGetControlData.User",
                               "ReqGetControlData.User"
                               },{ 
                               "DevReqExtGetControlData.ObtainCondition",
                               "ReqGetControlData.ObtainCondition"
                               },{ 
                               "DevReqExtGetControlData.Langcode",
                               "ReqGetControlData.Langcode"
                               }};
            
            SequencePullLibrary.IF.ReqGetControlDataNS.ReqGetControlData output = new SequencePullLibrary.IF.ReqGetControlDataNS.ReqGetControlData();
            new CopyValue().CopyTo( false, rule, input, output );
            
            return output;
        }
        
        // SDKシーケンスIFクラス(ResGetControlData)→メッセージIFクラス(DevResExtGetControlData)変換
        public static MessagePull4_12Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(SequencePullLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // Result and SelectionData are the only properties named for the reply; any other
            // property of ResGetControlData is not named to CopyTo.
            String[,] rule = { { 
                               "DevResExtGetControlData.Result",
                               "ResGetControlData.Result"
                               },{
                               "DevResExtGetControlData.SelectionData",
                               "ResGetControlData.SelectionData"
                               }};
            
            // A fresh message object is built per call, so the returned object is never shared
            // with another call.
            MessagePull4_12Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new MessagePull4_12Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            new CopyValue().CopyTo( true, rule, input, output );
            
            return output;
        }
    }
}
