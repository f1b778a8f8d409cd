/*
 * Converts control-data requests from the message library into SDK requests, and the SDK's replies
 * back into message responses. Each direction fills a fresh output object through a field map
 * given to the shared copier.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Convert
{
    class EventGetControlDataParameter
    {
        private EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// Application registration, device information, the obtain condition and the language code
        /// are copied. False is passed here, where the input is the message-side object named in
        /// the first column.
        /// </summary>
        public static global::DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(MessageAuthBrowser1_1Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // ---------------------------
            // コピーするフィールドのマッピング
            // ---------------------------
            string[,] COPY_MAP = {
                 { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" }
                ,{ "DevReqExtGetControlData.DeviceInformation"      , "ReqGetControlData.DeviceInformation" }
                ,{ "DevReqExtGetControlData.ObtainCondition"        , "ReqGetControlData.ObtainCondition" }
                ,{ "DevReqExtGetControlData.Langcode"               , "ReqGetControlData.Langcode" }
            };

            // 共通Convert処理
            global::DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS.ReqGetControlData output = new global::DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS.ReqGetControlData();
            (new CopyValue()).CopyTo(false, COPY_MAP, input, output);

            return output;
        }

        /// <summary>
        /// Result and SelectionData go back to the message. True is passed here, where the input is
        /// the SDK response named in the second column.
        /// </summary>
        public static MessageAuthBrowser1_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(global::DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // ---------------------------
            // コピーするフィールドのマッピング
            // ---------------------------
            string[,] COPY_MAP = {
                 { "DevResExtGetControlData.Result", "ResGetControlData.Result" }
                ,{ "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" }
            };

            // 共通Convert処理
            MessageAuthBrowser1_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData output = new MessageAuthBrowser1_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
            (new CopyValue()).CopyTo(true, COPY_MAP, input, output);

            // A property missing from the map is not named to CopyTo, so a field added to either
            // type needs a new row before this conversion mentions it.
            return output;
        }
    }
}
