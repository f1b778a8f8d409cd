/*
 * Converts requests that store panel settings from message-library objects into SDK requests, and
 * the SDK result back into a message response, each through a field map and the shared copier.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    class EventSetMyPanelInfoParameter
    {
        private EventSetMyPanelInfoParameter()
        {
        }

        /// <summary>
        /// The request map carries registration, device information, user, language code and the
        /// panel information itself, five rows in all. False is passed because the input is the
        /// message-side object.
        /// </summary>
        public static SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo ToReqSdkIF(MessageAuthBrowser1_5Library.IF.DevReqExtSetMyPanelInfoNS.DevReqExtSetMyPanelInfo input)
        {
            // ---------------------------
            // コピーするフィールドのマッピング
            // ---------------------------
            string[,] COPY_MAP = {
                 { "DevReqExtSetMyPanelInfo.ApplicationRegistration", "ReqSetMyPanelInfo.ApplicationRegistration" }
                ,{ "DevReqExtSetMyPanelInfo.DeviceInformation"      , "ReqSetMyPanelInfo.DeviceInformation" }
                ,{ "DevReqExtSetMyPanelInfo.User"                   , "ReqSetMyPanelInfo.User" }
                ,{ "DevReqExtSetMyPanelInfo.Langcode"               , "ReqSetMyPanelInfo.Langcode" }
                ,{ "DevReqExtSetMyPanelInfo.MyPanelInfo"            , "ReqSetMyPanelInfo.MyPanelInfo" }
            };

            // 共通Convert処理
            SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo output = new SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS.ReqSetMyPanelInfo();
            (new CopyValue()).CopyTo(false, COPY_MAP, input, output);

            return output;
        }

        /// <summary>
        /// Only Result returns to the message side. True is passed here, where the SDK response is
        /// the input, matching the other response converters.
        /// </summary>
        public static MessageAuthBrowser1_5Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo ToResMessage(SequenceAuthLibrary.IF.ResSetMyPanelInfoNS.ResSetMyPanelInfo input)
        {
            // ---------------------------
            // コピーするフィールドのマッピング
            // ---------------------------
            string[,] COPY_MAP = {
                 { "DevResExtSetMyPanelInfo.Result", "ResSetMyPanelInfo.Result" }
            };

            // 共通Convert処理
            MessageAuthBrowser1_5Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo output = new MessageAuthBrowser1_5Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();
            (new CopyValue()).CopyTo(true, COPY_MAP, input, output);

            // A new CopyValue and a new output are created on every call, so the converter keeps
            // no state between calls.
            return output;
        }
    }
}
