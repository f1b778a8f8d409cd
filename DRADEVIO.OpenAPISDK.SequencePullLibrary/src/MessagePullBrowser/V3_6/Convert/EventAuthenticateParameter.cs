/*
 * Converts authentication traffic in both directions. ToReqSdkIF turns the device's
 * DevReqExtAuthenticate into the SDK's ReqAuthenticate, and ToResMessage turns the SDK's
 * ResAuthenticate answer back into a DevResExtAuthenticate. Both methods follow the same pattern:
 * a local path table, a newly constructed output and one CopyValue.CopyTo call. They differ only
 * in the table and the boolean flag.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert
{
    internal class EventAuthenticateParameter
    {

        /// <summary>
        /// Message->SDKクラス プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Eleven request properties, each copied under an identical name; the prefix before
            // the dot is the type name of the object on that side.
            string[,] copyValue = new string[,]{
                    { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"    },
                    { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"    },
                    { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"    },
                    { "DevReqExtAuthenticate.User", "ReqAuthenticate.User"    },
                    { "DevReqExtAuthenticate.Langcode", "ReqAuthenticate.Langcode"    },
                    { "DevReqExtAuthenticate.CustomValue", "ReqAuthenticate.CustomValue"    },
                    { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"    },
                    { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"    },
                    { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"    },
                    { "DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList"    },
                    { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"    },
                };

            IF.ReqAuthenticateNS.ReqAuthenticate output = new IF.ReqAuthenticateNS.ReqAuthenticate();

            // Passes false, as every conversion whose output is an SDK type does.
            new CopyValue().CopyTo(false, copyValue, input, output);
            return output;
        }

        /// <summary>
        /// SDKクラス->Message プロパティクラス
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // In this direction the first column still names the message type, which is now the
            // output, and the second names the SDK input, so the column order stays message-first
            // whichever way the copy runs.
            string[,] copyValue = new string[,]{
                    { "DevResExtAuthenticate.Result", "ResAuthenticate.Result"    },
                    { "DevResExtAuthenticate.User", "ResAuthenticate.User"    },
                    { "DevResExtAuthenticate.Track", "ResAuthenticate.Track"    },
                    { "DevResExtAuthenticate.Message", "ResAuthenticate.Message"    },
                    { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"    },
                };

            DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            // Passes true, as every conversion here that produces a message-library object does.
            // Since the table layout is the same both ways, this flag is the only argument whose
            // value changes with direction.
            new CopyValue().CopyTo(true, copyValue, input, output);
            return output;
        }

    }
}
