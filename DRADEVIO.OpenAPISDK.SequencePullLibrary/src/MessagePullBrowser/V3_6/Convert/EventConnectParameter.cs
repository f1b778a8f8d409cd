/*
 * Converts the connect exchange between device messages and SDK objects. ToReqSdkIF builds a
 * ReqConnect from a DevReqExtConnect, and ToResMessage builds a DevResExtConnect from a
 * ResConnect. Each does this through one CopyValue.CopyTo call driven by a path table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventConnectParameter
    {

        /// <summary>
        /// Message->SDKクラス プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Unlike every other request conversion in this folder, this table has no Session row;
            // only registration, device information and language code are copied.
            string[,] copyValue = new string[,]{
                    { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"    },
                    { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"    },
                    { "DevReqExtConnect.Langcode", "ReqConnect.Langcode"    },
                };

            IF.ReqConnectNS.ReqConnect output = new IF.ReqConnectNS.ReqConnect();

            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

        /// <summary>
        /// SDKクラス->Message プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS.ResConnect input)
        {
            // The reply returns Session alongside the result, so the session reaches the device
            // message through this conversion.
            string[,] copyValue = new string[,]{
                    { "DevResExtConnect.Result", "ResConnect.Result"    },
                    { "DevResExtConnect.Session", "ResConnect.Session"    },
                };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConnectNS.DevResExtConnect();

            // Passes true, matching the other message-bound conversions.
            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }

    }
}
