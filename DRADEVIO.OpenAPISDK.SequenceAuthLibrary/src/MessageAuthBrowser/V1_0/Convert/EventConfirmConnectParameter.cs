/*
 * Converts connection-confirmation traffic both ways between the message library and the SDK. An
 * incoming device request becomes the SDK request, and the SDK response becomes the outgoing
 * message. Each direction builds a field map and hands it to a newly created copier.
 */
using System;
using System.Collections.Generic;
using _global = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Convert
{
    class EventConfirmConnectParameter
    {
        private EventConfirmConnectParameter()
        {
        }

        /// <summary>
        /// Only Result is mapped. The first column names the message-side type and the second the
        /// SDK-side type, and true is passed here, where the SDK response is the input.
        /// </summary>
        public static global::DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.
            DevResExtConfirmConnectNS.DevResExtConfirmConnect ToResMessage(_global.ResConfirmConnectNS.ResConfirmConnect input)
        {
            // ---------------------------
            // コピーするフィールドのマッピング
            // ---------------------------
            string[,] COPY_MAP = {
                 { "DevResExtConfirmConnect.Result"                  , "ResConfirmConnect.Result" }
            };

            // 共通Convert処理
            global::DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect output = 
                new global::DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();
            (new CopyValue()).CopyTo(true, COPY_MAP, input, output);

            return output;
        }

        /// <summary>
        /// The column layout is the same, but false is passed, with the message request as input;
        /// application registration and device information are the two fields carried over.
        /// </summary>
        public static _global.ReqConfirmConnectNS.ReqConfirmConnect ToReqSdkIF(global::DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.
            DevReqExtConfirmConnectNS.DevReqExtConfirmConnect input)
        {
            // ---------------------------
            // コピーするフィールドのマッピング
            // ---------------------------
            string[,] COPY_MAP = {
                 { "DevReqExtConfirmConnect.ApplicationRegistration"    , "ReqConfirmConnect.ApplicationRegistration" }
                ,{ "DevReqExtConfirmConnect.DeviceInformation"          , "ReqConfirmConnect.DeviceInformation" }
            };

            // 共通Convert処理
            _global.ReqConfirmConnectNS.ReqConfirmConnect output = new _global.ReqConfirmConnectNS.ReqConfirmConnect();
            (new CopyValue()).CopyTo(false, COPY_MAP, input, output);

            return output;
        }
    }
}
