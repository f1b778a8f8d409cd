/*
 * Converts the get-data exchange, the largest response mapping in this folder. ToReqSdkIF copies
 * eight members of DevReqExtGetData into a ReqGetData, including the current Screen and the
 * ControlValueList. ToResMessage copies thirteen members of the SDK's ResGetData back into a
 * DevResExtGetData. Both methods build their own path table and delegate the copy to
 * CopyValue.CopyTo with a direction flag.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtGetDataNS;

using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        {

        }

        public static ReqGetData ToReqSdkIF(
            DevReqExtGetData input)
        {
            // Eight rows. Screen and ControlValueList carry the state of the screen being
            // submitted, and ObtainCondition and Langcode are passed through as well.
            string[,] args_link = new string[8, 2]{
                { "DevReqExtGetData.ApplicationRegistration" , "ReqGetData.ApplicationRegistration" }
                ,{ "DevReqExtGetData.DeviceInformation" , "ReqGetData.DeviceInformation" }
                ,{ "DevReqExtGetData.Session" , "ReqGetData.Session" }
                ,{ "DevReqExtGetData.User" , "ReqGetData.User" }
                ,{ "DevReqExtGetData.Screen" , "ReqGetData.Screen" }
                ,{ "DevReqExtGetData.ControlValueList" , "ReqGetData.ControlValueList" }
                ,{ "DevReqExtGetData.ObtainCondition" , "ReqGetData.ObtainCondition" }
                ,{ "DevReqExtGetData.Langcode" , "ReqGetData.Langcode" }
            };

            ReqGetData output
                = new ReqGetData();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }

        public static DevResExtGetData ToResMessage(
            ResGetData input)
        {
            // Thirteen rows covering every member the response carries, from Result through
            // theSignedForm. theSignedForm keeps its odd casing on both sides, and the row only
            // matches because the string is spelled exactly like the member name.
            string[,] args_link = new string[13, 2]{
                { "DevResExtGetData.Result" , "ResGetData.Result" }
                ,{ "DevResExtGetData.Type" , "ResGetData.Type" }
                ,{ "DevResExtGetData.DirectoryList" , "ResGetData.DirectoryList" }
                ,{ "DevResExtGetData.PrintObjectData" , "ResGetData.PrintObjectData" }
                ,{ "DevResExtGetData.Message" , "ResGetData.Message" }
                ,{ "DevResExtGetData.PollingEnd" , "ResGetData.PollingEnd" }
                ,{ "DevResExtGetData.ControlList" , "ResGetData.ControlList" }
                ,{ "DevResExtGetData.BitmapInfo" , "ResGetData.BitmapInfo" }
                ,{ "DevResExtGetData.OptionalMessageData" , "ResGetData.OptionalMessageData" }
                ,{ "DevResExtGetData.DisplayControl" , "ResGetData.DisplayControl" }
                ,{ "DevResExtGetData.ReturnScreen" , "ResGetData.ReturnScreen" }
                ,{ "DevResExtGetData.FileName" , "ResGetData.FileName" }
                ,{ "DevResExtGetData.theSignedForm" , "ResGetData.theSignedForm" }
            };

            DevResExtGetData output
                = new DevResExtGetData();

            CopyValue copyValue = new CopyValue();

            // true because DevResExtGetData, the output, is named in the first column.
            copyValue.CopyTo(true, args_link, input, output);

            return output;
        }
    }
}
