/*
 * Converts the get-screen exchange: a DevReqExtGetScreen message becomes a new SDK ReqGetScreen,
 * and an SDK ResGetScreen becomes a new DevResExtGetScreen message. Both methods build a local
 * table of same-named property paths, message type first, and let CopyValue.CopyTo fill the newly
 * created target. The methods share nothing and may be called in any order.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevReqExtGetScreen)→SDKシーケンスIFクラス(ReqGetScreen)変換
    class EventGetScreenParameter
    {
        /// <summary>
        /// Empty constructor; the class keeps no state between conversions.
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        public static SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessagePull4_12Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Six rows: the four context properties, then EventInfo and Langcode, each copied into
            // the ReqGetScreen property of the same name.
            String[,] rule = { { 
                               "DevReqExtGetScreen.ApplicationRegistration",
                               "ReqGetScreen.ApplicationRegistration"
                               },{ 
                               "DevReqExtGetScreen.DeviceInformation",
                               "ReqGetScreen.DeviceInformation"
                               },{  
                               "DevReqExtGetScreen.Session",
                               "ReqGetScreen.Session"
                               },{ 
                               "DevReqExtGetScreen.User",
                               "ReqGetScreen.User"
                               },{ 
                               "DevReqExtGetScreen.EventInfo",
                               "ReqGetScreen.EventInfo"
                               },{
                               "DevReqExtGetScreen.Langcode",
                               "ReqGetScreen.Langcode"
                               }};
            
            SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            new CopyValue().CopyTo( false, rule, input, output );
            
            return output;
        }
        
        // SDKシーケンスIFクラス(ResGetScreen)→メッセージIFクラス(DevResExtGetScreen)変換
        public static MessagePull4_12Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Four reply properties go back to the message: Result, Screen, PreCheck and
            // LoginFromAuthDevice; the first column names the output message type.
            String[,] rule = { { 
                               "DevResExtGetScreen.Result",
                               "ResGetScreen.Result"
                               },{ 
                               "DevResExtGetScreen.Screen",
                               "ResGetScreen.Screen"
                               },{ 
                               "DevResExtGetScreen.PreCheck",
                               "ResGetScreen.PreCheck"
                               },{ 
                               "DevResExtGetScreen.LoginFromAuthDevice",
                               "ResGetScreen.LoginFromAuthDevice"
                               }};
            
            MessagePull4_12Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new MessagePull4_12Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            // The true flag matches the other SDK-to-message methods, where the first table column
            // names the output object.
            new CopyValue().CopyTo( true, rule, input, output );
            
            return output;
        }
    }
}
