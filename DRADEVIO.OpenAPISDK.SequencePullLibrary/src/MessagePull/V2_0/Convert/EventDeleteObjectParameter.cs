/*
 * Maps the delete-object request from the message library into the SDK's ReqDeleteObject, and maps
 * the SDK's ResDeleteObject back into the message-side response. Both methods follow the same
 * steps: declare a table of name pairs, create an empty target and call CopyValue.CopyTo with it.
 * They pass false for the request and true for the response.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_0.Convert
{
    internal class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        {
        }

        public static ReqDeleteObject ToReqSdkIF(DevReqExtDeleteObject input)
        {
            // Besides the four members shared by most request tables, this one names DirectoryNode
            // and PrintObjectSetting, which gives six rows.
            String[,] source = new String[6, 2] {
{"DevReqExtDeleteObject.ApplicationRegistration","ReqDeleteObject.ApplicationRegistration"},
{"DevReqExtDeleteObject.DeviceInformation","ReqDeleteObject.DeviceInformation"},
{"DevReqExtDeleteObject.Session","ReqDeleteObject.Session"},
{"DevReqExtDeleteObject.User","ReqDeleteObject.User"},
{"DevReqExtDeleteObject.DirectoryNode","ReqDeleteObject.DirectoryNode"},
{"DevReqExtDeleteObject.PrintObjectSetting","ReqDeleteObject.PrintObjectSetting"}};
            ReqDeleteObject output = new ReqDeleteObject();
            new CopyValue().CopyTo(false, source, input, output);
            return output;
        }

        public static DevResExtDeleteObject ToResMessage(ResDeleteObject input)
        {
            // With one row, only Result is named for the copy. Naming another member means adding
            // a row and raising the first dimension to 2.
            String[,] source = new String[1, 2] {
{"DevResExtDeleteObject.Result","ResDeleteObject.Result"}};
            DevResExtDeleteObject output = new DevResExtDeleteObject();
            new CopyValue().CopyTo(true, source, input, output);
            return output;
        }
    }
}
