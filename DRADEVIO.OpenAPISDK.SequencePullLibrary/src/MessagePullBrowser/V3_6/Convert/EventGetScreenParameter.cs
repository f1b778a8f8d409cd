/*
 * Converts the get-screen exchange. ToReqSdkIF maps the device's DevReqExtGetScreen onto a new
 * ReqGetScreen, and ToResMessage maps the SDK's ResGetScreen onto a new DevResExtGetScreen. The
 * methods share no state: each builds a local table of dotted path pairs and passes it, with both
 * objects, to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventGetScreenParameter
    {

        /// <summary>
        /// Message->SDKクラス プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Same six rows as the get-data request, except that EventInfo takes the place of
            // Screen.
            string[,] copyValue = new string[,]{
                    { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"    },
                    { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"    },
                    { "DevReqExtGetScreen.Session", "ReqGetScreen.Session"    },
                    { "DevReqExtGetScreen.User", "ReqGetScreen.User"    },
                    { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"    },
                    { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"    },
                };

            IF.ReqGetScreenNS.ReqGetScreen output = new IF.ReqGetScreenNS.ReqGetScreen();

            // Passes false, as for every conversion that yields an SDK object.
            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

        /// <summary>
        /// SDKクラス->Message プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // The reply sends back the result and the Screen block, which this request's table
            // does not include.
            string[,] copyValue = new string[,]{
                    { "DevResExtGetScreen.Result", "ResGetScreen.Result"    },
                    { "DevResExtGetScreen.Screen", "ResGetScreen.Screen"    },
                };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // Passes true for this message-bound direction.
            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }

    }
}
