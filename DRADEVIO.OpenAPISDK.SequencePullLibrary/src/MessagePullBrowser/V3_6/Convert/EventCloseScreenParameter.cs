/*
 * Maps the close-screen exchange between the device message types and the SDK types. The incoming
 * DevReqExtCloseScreen becomes a ReqCloseScreen, and the SDK's ResCloseScreen becomes the outgoing
 * DevResExtCloseScreen. Each method builds its own path table and output object on every call and
 * leaves the property copying to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventCloseScreenParameter
    {

        /// <summary>
        /// Message->SDKクラス プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // Six request properties, including the print setting and screen blocks, copied under
            // identical names.
            string[,] copyValue = new string[,]{
                    { "DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"    },
                    { "DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"    },
                    { "DevReqExtCloseScreen.User", "ReqCloseScreen.User"    },
                    { "DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"    },
                    { "DevReqExtCloseScreen.PrintSetting", "ReqCloseScreen.PrintSetting"    },
                    { "DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"    },
                };

            IF.ReqCloseScreenNS.ReqCloseScreen output = new IF.ReqCloseScreenNS.ReqCloseScreen();

            // A new CopyValue is created for each call, so nothing is shared between conversions.
            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

        /// <summary>
        /// SDKクラス->Message プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Only the result and the display error are carried back to the device.
            string[,] copyValue = new string[,]{
                    { "DevResExtCloseScreen.Result", "ResCloseScreen.Result"    },
                    { "DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"    },
                };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

            // Passes true for the message-bound direction; ToReqSdkIF above passes false.
            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }

    }
}
