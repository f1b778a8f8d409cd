/*
 * Maps a version 4.6 device delete-object request onto the SDK's ReqDeleteObject and maps a
 * ResDeleteObject back into a device response message. Each method builds a table of property-path
 * pairs, creates an empty output object and lets CopyValue.CopyTo fill it. The class keeps no
 * state between calls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert
{
    internal class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        {
        }

        public static IF.ReqDeleteObjectNS.ReqDeleteObject ToReqSdkIF(MessagePull4_6Library.IF.DevReqExtDeleteObjectNS.DevReqExtDeleteObject input)
        {
            // Six identically named properties are mapped, from the session and user down to the
            // DirectoryNode and PrintObjectSetting that describe what is targeted.
            string[,] copyMap = new string[,]
            {
                { "DevReqExtDeleteObject.ApplicationRegistration", "ReqDeleteObject.ApplicationRegistration"},
                { "DevReqExtDeleteObject.DeviceInformation", "ReqDeleteObject.DeviceInformation"},
                { "DevReqExtDeleteObject.Session", "ReqDeleteObject.Session"},
                { "DevReqExtDeleteObject.User", "ReqDeleteObject.User"},
                { "DevReqExtDeleteObject.DirectoryNode", "ReqDeleteObject.DirectoryNode"},
                { "DevReqExtDeleteObject.PrintObjectSetting", "ReqDeleteObject.PrintObjectSetting"},
            };

            IF.ReqDeleteObjectNS.ReqDeleteObject output = new IF.ReqDeleteObjectNS.ReqDeleteObject();
            new CopyValue().CopyTo(false, copyMap, input, output);
            return output;
        }

        public static MessagePull4_6Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject ToResMessage(IF.ResDeleteObjectNS.ResDeleteObject input)
        {
            // A single row: only Result goes back to the device. The left column names the output
            // type here.
            string[,] copyMap = new string[,]
            {
                { "DevResExtDeleteObject.Result", "ResDeleteObject.Result"},
            };

            MessagePull4_6Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject output = new MessagePull4_6Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
            // Passes true, as every response conversion in these classes does.
            new CopyValue().CopyTo(true, copyMap, input, output);
            return output;
        }
    }
}
