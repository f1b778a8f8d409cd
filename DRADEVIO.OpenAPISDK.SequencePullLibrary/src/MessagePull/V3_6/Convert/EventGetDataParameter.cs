/*
 * Converts the GetData request message into the SDK's ReqGetData, and converts the SDK's
 * ResGetData reply into a DevResExtGetData message. Each method builds a table of same-named
 * member pairs, creates an empty output, and passes the flag, table, input and output to
 * CopyValue.CopyTo before returning the output. The reply table is the longest in this group, so
 * most reply members are carried through a single CopyTo call.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }
        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // There are eight rows with the input member first. Screen, ControlValueList,
            // ObtainCondition and Langcode follow the registration, device, session and user
            // members.
            String[,] rule =
            {
                {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session","ReqGetData.Session"},
                {"DevReqExtGetData.User","ReqGetData.User"},
                {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList","ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition","ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}
            };

            IF.ReqGetDataNS.ReqGetData output = new IF.ReqGetDataNS.ReqGetData();
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }
        public static MessagePull3_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(IF.ResGetDataNS.ResGetData input)
        {
            // The thirteen rows make a 13-by-2 array with the DevResExtGetData output on the left
            // and the ResGetData input on the right. For example, the PollingEnd row pairs
            // DevResExtGetData.PollingEnd with ResGetData.PollingEnd. A reply member left out of
            // this table is not named to CopyTo.
            String[,] rule =
            {
                {"DevResExtGetData.Result","ResGetData.Result"},
                {"DevResExtGetData.Type","ResGetData.Type"},
                {"DevResExtGetData.DirectoryList","ResGetData.DirectoryList"},
                {"DevResExtGetData.PrintObjectData","ResGetData.PrintObjectData"},
                {"DevResExtGetData.Message","ResGetData.Message"},
                {"DevResExtGetData.PollingEnd","ResGetData.PollingEnd"},
                {"DevResExtGetData.ControlList","ResGetData.ControlList"},
                {"DevResExtGetData.BitmapInfo","ResGetData.BitmapInfo"},
                {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"},
                {"DevResExtGetData.DisplayControl","ResGetData.DisplayControl"},
                {"DevResExtGetData.ReturnScreen","ResGetData.ReturnScreen"},
                {"DevResExtGetData.FileName","ResGetData.FileName"},
                {"DevResExtGetData.theSignedForm","ResGetData.theSignedForm"}
            };

            MessagePull3_6Library.IF.DevResExtGetDataNS.DevResExtGetData output = new MessagePull3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // True goes with the output-first table above, as in every ToResMessage here.
            new CopyValue().CopyTo(true, rule, input, output);

            return output;
        }
    }
}
