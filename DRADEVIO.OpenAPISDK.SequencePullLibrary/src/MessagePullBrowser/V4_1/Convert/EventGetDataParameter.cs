/*
 * Converts get-data messages between the MessagePullBrowser 4.1 library types and the
 * SequencePullLibrary types. ToReqSdkIF maps DevReqExtGetData to ReqGetData, and ToResMessage maps
 * ResGetData to DevResExtGetData. In both methods a string table names the member pairs, a new
 * target is created, and CopyValue.CopyTo copies across.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class EventGetDataParameter
    {
        #region コンストラクタ
        public EventGetDataParameter() 
        { 
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Eight rows with the input type on the left. Besides the usual session and user
            // sections, it lists Screen, ControlValueList and ObtainCondition.
            string[,] source_mappingCandidate = 
            {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
            };

            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData output =
                new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData();

            CopyValue val = new CopyValue();
            // false goes with the input-first table above.
            val.CopyTo(false, source_mappingCandidate, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Three rows with the output type on the left: Result, Type and OptionalMessageData.
            // The blank line before the closing brace adds no row.
            string[,] source_mappingCandidate = 
            {
                {"DevResExtGetData.Result", "ResGetData.Result" },
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}

            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtGetDataNS.DevResExtGetData output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevResExtGetDataNS.DevResExtGetData();

            CopyValue val = new CopyValue();
            // true goes with this output-first table.
            val.CopyTo(true, source_mappingCandidate, input, output);

            return output;
        }
    }
}
