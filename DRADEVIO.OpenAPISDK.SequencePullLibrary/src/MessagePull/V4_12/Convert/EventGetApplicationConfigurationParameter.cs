/*
 * Converts the application-configuration exchange: a DevReqExtGetApplicationConfiguration message
 * becomes a new SDK ReqGetApplicationConfiguration, and an SDK ResGetApplicationConfiguration
 * becomes a new DevResExtGetApplicationConfiguration message. Each method builds a local table of
 * same-named property paths, creates the empty target and calls CopyValue.CopyTo with them. No
 * state is shared between the two methods.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevReqExtGetApplicationConfiguration)→SDKシーケンスIFクラス(ReqGetApplicationConfiguration)変換
    class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// No state is held; the constructor is empty and both methods are static.
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        public static SequencePullLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(MessagePull4_12Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            // Four rows, all request context: ApplicationRegistration, DeviceInformation, Session
            // and User, each copied to the same-named ReqGetApplicationConfiguration property.
            String[,] rule = { { 
                               "DevReqExtGetApplicationConfiguration.ApplicationRegistration",
                               "ReqGetApplicationConfiguration.ApplicationRegistration"
                               },{ 
                               "DevReqExtGetApplicationConfiguration.DeviceInformation",
                               "ReqGetApplicationConfiguration.DeviceInformation"
                               },{ 
                               "DevReqExtGetApplicationConfiguration.Session",
                               "ReqGetApplicationConfiguration.Session"
                               },{ 
                               "DevReqExtGetApplicationConfiguration.User",
                               "ReqGetApplicationConfiguration.User"
                               }};
            
            SequencePullLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration output = new SequencePullLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();
            new CopyValue().CopyTo( false, rule, input, output );
            
            return output;
        }
        
        // SDKシーケンスIFクラス(ResGetApplicationConfiguration)→メッセージIFクラス(DevResExtGetApplicationConfiguration)変換
        public static MessagePull4_12Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration ToResMessage(SequencePullLibrary.IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {
            // The reply carries Result and PrintSetting; the first column is the message type
            // being built and the second the ResGetApplicationConfiguration input.
            String[,] rule = { { 
                               "DevResExtGetApplicationConfiguration.Result",
                               "ResGetApplicationConfiguration.Result"
                               },{ 
                               "DevResExtGetApplicationConfiguration.PrintSetting",
                               "ResGetApplicationConfiguration.PrintSetting"
                               }};
            
            MessagePull4_12Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration output = new MessagePull4_12Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            // True goes with this message-first table where the message is the output, as in every
            // SDK-to-message method in these converters.
            new CopyValue().CopyTo( true, rule, input, output );
            
            return output;
        }
    }
}
