/*
 * Converts get-data exchanges for message-pull 2.1 in both directions. ToReqSdkIF copies eight
 * named members of a DevReqExtGetData, including Screen, ControlValueList and ObtainCondition,
 * into a new ReqGetData. ToResMessage copies thirteen named members of the SDK's ResGetData, from
 * Result through theSignedForm, into a new DevResExtGetData. Both pass CopyValue.CopyTo the
 * direction flag, the name table, the input and the empty output.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        } // EventGetDataParameter

        static public ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Each row gives the source path, then the target path, each prefixed by its type
            // name. The member names are identical on both sides.
            string[,] copyTable = 
            {
                { "DevReqExtGetData.ApplicationRegistration" , "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation" , "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session" , "ReqGetData.Session" },
                { "DevReqExtGetData.User" , "ReqGetData.User" },
                { "DevReqExtGetData.Screen" , "ReqGetData.Screen" },
                { "DevReqExtGetData.ControlValueList" , "ReqGetData.ControlValueList" },
                { "DevReqExtGetData.ObtainCondition" , "ReqGetData.ObtainCondition" },
                { "DevReqExtGetData.Langcode" , "ReqGetData.Langcode" },
            };

            ReqGetData output = new ReqGetData();

            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToReqSdkIF
        static public DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // This is the widest response table in these converters. The left column names the
            // DevResExtGetData output and the right column the ResGetData input, so adding a
            // member means adding one row with both prefixes.
            string[,] copyTable = 
            {
                { "DevResExtGetData.Result" , "ResGetData.Result" },
                { "DevResExtGetData.Type" , "ResGetData.Type" },
                { "DevResExtGetData.DirectoryList" , "ResGetData.DirectoryList" },
                { "DevResExtGetData.PrintObjectData" , "ResGetData.PrintObjectData" },
                { "DevResExtGetData.Message" , "ResGetData.Message" },
                { "DevResExtGetData.PollingEnd" , "ResGetData.PollingEnd" },
                { "DevResExtGetData.ControlList" , "ResGetData.ControlList" },
                { "DevResExtGetData.BitmapInfo" , "ResGetData.BitmapInfo" },
                { "DevResExtGetData.OptionalMessageData" , "ResGetData.OptionalMessageData" },
                { "DevResExtGetData.DisplayControl" , "ResGetData.DisplayControl" },
                { "DevResExtGetData.ReturnScreen" , "ResGetData.ReturnScreen" },
                { "DevResExtGetData.FileName" , "ResGetData.FileName" },
                { "DevResExtGetData.theSignedForm" , "ResGetData.theSignedForm" },
            };

            // The object is created empty before the copy, so any member without a row in the
            // table keeps the value the constructor gave it.
            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetDataNS.DevResExtGetData();

            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        } // ToResMessage
    } // class
} // namespace
