/*
 * Converts the get-data exchange, which has the largest response mapping in these files.
 * ToReqSdkIF maps eight members of DevReqExtGetData onto a new ReqGetData, and ToResMessage maps
 * fourteen members of ResGetData onto a new DevResExtGetData. Each call builds its table afresh
 * and relies on CopyValue.CopyTo for the copying, so this class only decides which members are
 * paired.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert
{
    class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }

        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessagePull4_13Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Screen and ControlValueList are the rows specific to this request. The rest repeat
            // the common registration, device, session and user members plus ObtainCondition and
            // Langcode.
            string[,] CopySet =
            {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation",  "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session",            "ReqGetData.Session"},
                {"DevReqExtGetData.User",               "ReqGetData.User"},
                {"DevReqExtGetData.Screen",             "ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList",   "ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition",    "ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode",           "ReqGetData.Langcode"}
            };

            IF.ReqGetDataNS.ReqGetData output = new IF.ReqGetDataNS.ReqGetData();

            CopyValue cpv = new CopyValue();
            cpv.CopyTo(false, CopySet, input, output);

            return (output);
        }

        public static MessagePull4_13Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(IF.ResGetDataNS.ResGetData input)
        {
            // Fourteen rows, each pairing an output-type path in the first column with the
            // same-named input-type path in the second. FileName and theSignedForm are also named
            // in the authenticate request table, so a change to either member concerns both
            // tables.
            string[,] CopySet =
            {
                {"DevResExtGetData.Result",             "ResGetData.Result"},
                {"DevResExtGetData.Type",               "ResGetData.Type"},
                {"DevResExtGetData.DirectoryList",      "ResGetData.DirectoryList"},
                {"DevResExtGetData.PrintObjectData",    "ResGetData.PrintObjectData"},
                {"DevResExtGetData.Message",            "ResGetData.Message"},
                {"DevResExtGetData.PollingEnd",         "ResGetData.PollingEnd"},
                {"DevResExtGetData.ControlList",        "ResGetData.ControlList"},
                {"DevResExtGetData.State",              "ResGetData.State"},
                {"DevResExtGetData.BitmapInfo",         "ResGetData.BitmapInfo"},
                {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"},
                {"DevResExtGetData.DisplayControl",     "ResGetData.DisplayControl"},
                {"DevResExtGetData.ReturnScreen",       "ResGetData.ReturnScreen"},
                {"DevResExtGetData.FileName",           "ResGetData.FileName"},
                {"DevResExtGetData.theSignedForm",      "ResGetData.theSignedForm"}
            };

            MessagePull4_13Library.IF.DevResExtGetDataNS.DevResExtGetData output = new MessagePull4_13Library.IF.DevResExtGetDataNS.DevResExtGetData();

            CopyValue cpv = new CopyValue();
            // The true flag matches the output-first column order of the table above.
            cpv.CopyTo(true, CopySet, input, output);

            return (output);
        }
    }
}
