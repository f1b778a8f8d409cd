/*
 * Converts authentication traffic in both directions between the MessagePull4_12Library message
 * classes and the SDK sequence classes. ToReqSdkIF copies a DevReqExtAuthenticate message into a
 * new ReqAuthenticate, and ToResMessage copies a ResAuthenticate back into a new
 * DevResExtAuthenticate. Both methods work the same way: build a two-column table of property
 * paths, create an empty target, and let CopyValue.CopyTo fill it. The two methods share no state
 * and can be called in either order.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevReqExtAuthenticate)→SDKシーケンスIFクラス(ReqAuthenticate)変換
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Empty constructor; both conversion methods are static and read no instance data.
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        public static SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessagePull4_12Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // The 14 rows each pair a DevReqExtAuthenticate property with the ReqAuthenticate
            // property of the same name, the message type in the first column and the SDK type in
            // the second. The array is rectangular, so every row must hold exactly two strings or
            // the initializer will not compile.
            String[,] rule = { { 
                               "DevReqExtAuthenticate.Session",
                               "ReqAuthenticate.Session"
                               },{ 
                               "DevReqExtAuthenticate.ApplicationRegistration",
                               "ReqAuthenticate.ApplicationRegistration"
                               },{ 
                               "DevReqExtAuthenticate.DeviceInformation",
                               "ReqAuthenticate.DeviceInformation"
                               },{ 
                               "DevReqExtAuthenticate.User",
                               "ReqAuthenticate.User"
                               },{ 
                               "DevReqExtAuthenticate.Langcode",
                               "ReqAuthenticate.Langcode"
                               },{ 
                               "DevReqExtAuthenticate.CustomValue",
                               "ReqAuthenticate.CustomValue"
                               },{ 
                               "DevReqExtAuthenticate.CustomAuthValue",
                               "ReqAuthenticate.CustomAuthValue"
                               },{ 
                               "DevReqExtAuthenticate.AuthenticationDevice",
                               "ReqAuthenticate.AuthenticationDevice"
                               },{ 
                               "DevReqExtAuthenticate.FileName",
                               "ReqAuthenticate.FileName"
                               },{ 
                               "DevReqExtAuthenticate.theSignedForm",
                               "ReqAuthenticate.theSignedForm"
                               },{ 
                               "DevReqExtAuthenticate.ExtUserAttributeInfo",
                               "ReqAuthenticate.ExtUserAttributeInfo"
                               },{ 
                               "DevReqExtAuthenticate.AnyParameterList",
                               "ReqAuthenticate.AnyParameterList"
                               },{ 
                               "DevReqExtAuthenticate.LoginInfo",
                               "ReqAuthenticate.LoginInfo"
                               },{ 
                               "DevReqExtAuthenticate.AuthenticationType",
                               "ReqAuthenticate.AuthenticationType"
                               }};
            
            SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            // Passes false together with a table whose first column names the input type.
            new CopyValue().CopyTo( false, rule, input, output );
            
            return output;
        }

        // SDKシーケンスIFクラス(ResAuthenticate)→メッセージIFクラス(DevResExtAuthenticate)変換
        public static MessagePull4_12Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // Seven rows; unlike the request table, the first column here names the output message
            // type DevResExtAuthenticate and the second names the input ResAuthenticate, so each
            // row still lists the message side first.
            String[,] rule = { { 
                               "DevResExtAuthenticate.Result",
                               "ResAuthenticate.Result"
                               },{ 
                               "DevResExtAuthenticate.User",
                               "ResAuthenticate.User"
                               },{ 
                               "DevResExtAuthenticate.Track",
                               "ResAuthenticate.Track"
                               },{ 
                               "DevResExtAuthenticate.Message",
                               "ResAuthenticate.Message"
                               },{ 
                               "DevResExtAuthenticate.UserInformation",
                               "ResAuthenticate.UserInformation"
                               },{ 
                               "DevResExtAuthenticate.RequestInfo",
                               "ResAuthenticate.RequestInfo"
                               },{
                               "DevResExtAuthenticate.GUID",
                               "ResAuthenticate.GUID"
                               }};
            
            MessagePull4_12Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessagePull4_12Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // Across these converters, true always goes with a table whose first column names the
            // output object, and false with one whose first column names the input object.
            new CopyValue().CopyTo( true, rule, input, output );
            
            // Returns the new message object; properties not listed in the table are never named
            // to CopyTo.
            return output;
        }
    }
}
