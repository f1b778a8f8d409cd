/*
 * Maps delete-object requests from the message-pull 2.1 library into SDK form and maps the SDK
 * result back into a message. ToReqSdkIF builds a ReqDeleteObject from a DevReqExtDeleteObject
 * using six named members. ToResMessage builds a DevResExtDeleteObject that carries only Result.
 * Both rely on CopyValue.CopyTo with a name table, passing false for the request direction and
 * true for the response.
 */
using System;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
    class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        {
        } // EventDeleteObjectParameter

        static public ReqDeleteObject ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject input)
        {
            string[,] copyTable = 
            {
                { "DevReqExtDeleteObject.ApplicationRegistration" , "ReqDeleteObject.ApplicationRegistration" },
                { "DevReqExtDeleteObject.DeviceInformation" , "ReqDeleteObject.DeviceInformation" },
                { "DevReqExtDeleteObject.Session" , "ReqDeleteObject.Session" },
                { "DevReqExtDeleteObject.User" , "ReqDeleteObject.User" },
                { "DevReqExtDeleteObject.DirectoryNode" , "ReqDeleteObject.DirectoryNode" },
                { "DevReqExtDeleteObject.PrintObjectSetting" , "ReqDeleteObject.PrintObjectSetting" },
            };

            ReqDeleteObject output = new ReqDeleteObject();

            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        } // ToReqSdkIF
        static public DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS.ResDeleteObject input)
        {
            // A single row: the response message carries only the Result member taken from
            // ResDeleteObject.
            string[,] copyTable = 
            {
                { "DevResExtDeleteObject.Result" , "ResDeleteObject.Result" },
            };

            // The output starts as a default instance, so any member CopyTo does not set keeps the
            // value the constructor gave it.
            DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject output = new DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();

            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        } // ToResMessage
    } // class
} // namespace
