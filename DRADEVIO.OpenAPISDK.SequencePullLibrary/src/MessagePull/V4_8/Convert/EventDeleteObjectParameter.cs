/*
 * Converts the delete-object exchange. ToReqSdkIF copies a DevReqExtDeleteObject into a new
 * ReqDeleteObject, and ToResMessage copies the SDK's ResDeleteObject into a new
 * DevResExtDeleteObject. Both describe the copy as a string table of member paths and leave the
 * work to CopyValue.CopyTo. The bool flag is false for the request and true for the response.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtDeleteObjectNS;

using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert
{
    internal class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        {

        }

        public static ReqDeleteObject ToReqSdkIF(
            DevReqExtDeleteObject input)
        {
            // Six rows. Besides the common registration, device, session and user members, the
            // table pairs the directory node and the print-object setting that the delete acts on.
            string[,] args_link = new string[6, 2]{
                { "DevReqExtDeleteObject.ApplicationRegistration" , "ReqDeleteObject.ApplicationRegistration" }
                ,{ "DevReqExtDeleteObject.DeviceInformation" , "ReqDeleteObject.DeviceInformation" }
                ,{ "DevReqExtDeleteObject.Session" , "ReqDeleteObject.Session" }
                ,{ "DevReqExtDeleteObject.User" , "ReqDeleteObject.User" }
                ,{ "DevReqExtDeleteObject.DirectoryNode" , "ReqDeleteObject.DirectoryNode" }
                ,{ "DevReqExtDeleteObject.PrintObjectSetting" , "ReqDeleteObject.PrintObjectSetting" }
            };

            ReqDeleteObject output
                = new ReqDeleteObject();

            CopyValue copyValue = new CopyValue();

            copyValue.CopyTo(false, args_link, input, output);

            return output;
        }

        public static DevResExtDeleteObject ToResMessage(
            ResDeleteObject input)
        {
            // A single-row table, so Result is the only pairing listed for the response. The
            // declared size of 1 must grow with any added row.
            string[,] args_link = new string[1, 2]{
                { "DevResExtDeleteObject.Result" , "ResDeleteObject.Result" }
            };

            DevResExtDeleteObject output
                = new DevResExtDeleteObject();

            CopyValue copyValue = new CopyValue();

            // true matches this table's column order, where the first column names the output
            // message type.
            copyValue.CopyTo(true, args_link, input, output);

            return output;
        }
    }
}
