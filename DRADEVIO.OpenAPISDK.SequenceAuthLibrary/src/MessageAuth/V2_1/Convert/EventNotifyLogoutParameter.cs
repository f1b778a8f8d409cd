/*
 * Converts the notifyLogout event of the 2.1 protocol. The device's DevReqExtNotifyLogout request
 * becomes the SDK's ReqNotifyLogout through ToReqSdkIF. The application's ResNotifyLogout reply
 * becomes DevResExtNotifyLogout through ToResMessage. Both methods pair member names in a table
 * and delegate the copying to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtNotifyLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    class EventNotifyLogoutParameter
    {
        /// <summary>
        /// Blocks instantiation, so only the static converters are used.
        /// </summary>
        private EventNotifyLogoutParameter() { }

        #region notifyLogout(Request)

        public static ReqNotifyLogout ToReqSdkIF(DevReqExtNotifyLogout input)
        {
            // Pairs the three request members that keep the same name on both sides, such as User
            // on DevReqExtNotifyLogout and on ReqNotifyLogout.
            string[,] ResParameterTable = new string[3, 2]{
            { "DevReqExtNotifyLogout.ApplicationRegistration", "ReqNotifyLogout.ApplicationRegistration" },
            { "DevReqExtNotifyLogout.DeviceInformation", "ReqNotifyLogout.DeviceInformation" },
            { "DevReqExtNotifyLogout.User", "ReqNotifyLogout.User" }
            };

            ReqNotifyLogout Output = new ReqNotifyLogout();
            // false, because the output is the SDK-side request type named in the second column.
            new CopyValue().CopyTo(false, ResParameterTable, input, Output);

            return Output;
        }
        #endregion

        #region notifyLogout(Response)
        public static DevResExtNotifyLogout ToResMessage(ResNotifyLogout input)
        {
            // A single row, so the reply carries only Result back to the device.
            string[,] ResParameterTable = new string[1, 2]{
            { "DevResExtNotifyLogout.Result", "ResNotifyLogout.Result" }
            };

            DevResExtNotifyLogout Output = new DevResExtNotifyLogout();
            // true, because the output is the device-side message type named in the first column.
            new CopyValue().CopyTo(true, ResParameterTable, input, Output);

            return Output;
        }

        #endregion
    }
}
