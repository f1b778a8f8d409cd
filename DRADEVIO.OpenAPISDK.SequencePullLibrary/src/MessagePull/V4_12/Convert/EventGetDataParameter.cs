/*
 * Converts the get-data exchange in both directions: a DevReqExtGetData message becomes a new SDK
 * ReqGetData, and an SDK ResGetData becomes a new DevResExtGetData message. Each method lists
 * matching property paths in a two-column string table, with the message type always in the first
 * column. It creates the empty target and hands input, target and table to CopyValue.CopyTo. The
 * reply table is far larger than the request table, since the reply carries screen, list, bitmap
 * and message data back to the message side.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    // メッセージIFクラス(DevReqExtGetData)→SDKシーケンスIFクラス(ReqGetData)変換
    class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }

        public static SequencePullLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessagePull4_12Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Eight rows; besides ApplicationRegistration, DeviceInformation, Session and User,
            // the request carries Screen, ControlValueList, ObtainCondition and Langcode. Row 5,
            // for example, pairs "DevReqExtGetData.ControlValueList" with
            // "ReqGetData.ControlValueList".
            String[,] rule = { { 
                               "DevReqExtGetData.ApplicationRegistration",
                               "ReqGetData.ApplicationRegistration"
                               },{ 
                               "DevReqExtGetData.DeviceInformation",
                               "ReqGetData.DeviceInformation"
                               },{ 
                               "DevReqExtGetData.Session",
                               "ReqGetData.Session"
                               },{ 
                               "DevReqExtGetData.User",
                               "ReqGetData.User"
                               },{ 
                               "DevReqExtGetData.Screen",
                               "ReqGetData.Screen"
                               },{ 
                               "DevReqExtGetData.ControlValueList",
                               "ReqGetData.ControlValueList"
                               },{ 
                               "DevReqExtGetData.ObtainCondition",
                               "ReqGetData.ObtainCondition"
                               },{ 
                               "DevReqExtGetData.Langcode",
                               "ReqGetData.Langcode"
                               }};
            
            SequencePullLibrary.IF.ReqGetDataNS.ReqGetData output = new SequencePullLibrary.IF.ReqGetDataNS.ReqGetData();
            // False is passed with this table, whose first column names the input message type.
            new CopyValue().CopyTo( false, rule, input, output );
            
            return output;
        }

        // SDKシーケンスIFクラス(ResGetData)→メッセージIFクラス(DevResExtGetData)変換
        public static MessagePull4_12Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Fourteen rows, the largest table among these converters' reply methods; each pairs a
            // DevResExtGetData property with the same-named ResGetData property, message side
            // first even though the message is the output. Names such as theSignedForm are written
            // with the same case on both sides.
            String[,] rule = { { 
                               "DevResExtGetData.Result",
                               "ResGetData.Result"
                               },{ 
                               "DevResExtGetData.Type",
                               "ResGetData.Type"
                               },{ 
                               "DevResExtGetData.DirectoryList",
                               "ResGetData.DirectoryList"
                               },{ 
                               "DevResExtGetData.PrintObjectData",
                               "ResGetData.PrintObjectData"
                               },{ 
                               "DevResExtGetData.Message",
                               "ResGetData.Message"
                               },{ 
                               "DevResExtGetData.PollingEnd",
                               "ResGetData.PollingEnd"
                               },{ 
                               "DevResExtGetData.ControlList",
                               "ResGetData.ControlList"
                               },{ 
                               "DevResExtGetData.State",
                               "ResGetData.State"
                               },{ 
                               "DevResExtGetData.BitmapInfo", 
                               "ResGetData.BitmapInfo"
                               },{ 
                               "DevResExtGetData.OptionalMessageData",
                               "ResGetData.OptionalMessageData"
                               },{ 
                               "DevResExtGetData.DisplayControl",
                               "ResGetData.DisplayControl"
                               },{ 
                               "DevResExtGetData.ReturnScreen",
                               "ResGetData.ReturnScreen"
                               },{ 
                               "DevResExtGetData.FileName",
                               "ResGetData.FileName"
                               },{ 
                               "DevResExtGetData.theSignedForm",
                               "ResGetData.theSignedForm"
                               }};
            
            MessagePull4_12Library.IF.DevResExtGetDataNS.DevResExtGetData output = new MessagePull4_12Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // True pairs with the message-first table where the message is the output; every
            // ToResMessage method in these converters does the same.
            new CopyValue().CopyTo( true, rule, input, output );
            
            // The returned object is the one created just above and filled by CopyTo; properties
            // missing from the table are not named to CopyTo.
            return output;
        }
    }
}
