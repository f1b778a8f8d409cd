/*
 * Converts the get-data exchange. The device's DevReqExtGetData is copied into an SDK ReqGetData,
 * and the SDK's ResGetData is copied into a DevResExtGetData for the reply. Each direction
 * declares its property pairs as a string table and delegates the copy to CopyValue.CopyTo with
 * that direction's flag.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventGetDataParameter
    {
        /// <summary>
        /// Message->SDKクラス プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // Six request properties, including the screen and language code, copied under
            // identical names.
            string[,] copyValue = new string[,]{
                    { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"    },
                    { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"    },
                    { "DevReqExtGetData.Session", "ReqGetData.Session"    },
                    { "DevReqExtGetData.User", "ReqGetData.User"    },
                    { "DevReqExtGetData.Screen", "ReqGetData.Screen"    },
                    { "DevReqExtGetData.Langcode", "ReqGetData.Langcode"    },
                };

            // Created empty on each call; only the properties listed in the table are named to
            // CopyTo.
            IF.ReqGetDataNS.ReqGetData output = new IF.ReqGetDataNS.ReqGetData();

            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

        /// <summary>
        /// SDKクラス->Message プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Three reply properties: the result, the type and the optional message data.
            string[,] copyValue = new string[,]{
                    { "DevResExtGetData.Result", "ResGetData.Result"    },
                    { "DevResExtGetData.Type", "ResGetData.Type"    },
                    { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"    },
                };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // Passes true because the output is a message-library object; the request direction
            // above passes false.
            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }

    }
}
