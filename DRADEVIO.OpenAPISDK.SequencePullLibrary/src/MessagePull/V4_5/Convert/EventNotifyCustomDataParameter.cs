/*
 * Converts the custom-data notification exchange. A DevReqExtNotifyCustomData message becomes the
 * SDK's ReqNotifyCustomData, and a ResNotifyCustomData answer becomes a DevResExtNotifyCustomData
 * message. Both static methods build a table pairing message-class and SDK-class member paths,
 * create an empty target and a CopyValue helper, call CopyValue.CopyTo, and return the target. The
 * request names five members ending in CustomValue, while the response names only Result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    /// <summary>
    /// No fields; the static methods build all their objects locally.
    /// </summary>
    internal class EventNotifyCustomDataParameter
    {
        /// <summary>
        /// Empty constructor, unused by the static methods.
        /// </summary>
        public EventNotifyCustomDataParameter()
        {
        }

        /// <summary>
        /// Convert DevReqExtNotifyCustomData to IF Module
        /// </summary>
        /// <param name="input">DevReqExtNotifyCustomData</param>
        /// <returns>IF Module</returns>
        public static ReqNotifyCustomData ToReqSdkIF(DevReqExtNotifyCustomData input)
        {
            // Five rows (ApplicationRegistration, DeviceInformation, Session, User, CustomValue).
            // Each row joins a class constant, CopyValue.Delimiter and one
            // DevReqExtNotifyCustomData_ Resource entry that is shared by both columns.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevReqExtNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_ApplicationRegistration, Constant.STR_Class_ReqNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_ApplicationRegistration},
                { Constant.STR_Class_DevReqExtNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_DeviceInformation, Constant.STR_Class_ReqNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_DeviceInformation},
                { Constant.STR_Class_DevReqExtNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_Session, Constant.STR_Class_ReqNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_Session},
                { Constant.STR_Class_DevReqExtNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_User, Constant.STR_Class_ReqNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_User },
                { Constant.STR_Class_DevReqExtNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_CustomValue, Constant.STR_Class_ReqNotifyCustomData + CopyValue.Delimiter + Resource.DevReqExtNotifyCustomData_CustomValue }
            };
            // A fresh ReqNotifyCustomData per call.
            ReqNotifyCustomData output = new ReqNotifyCustomData();
            CopyValue copyValue = new CopyValue();
            // false, as the first column names the input class.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }

        /// <summary>
        /// Convert ResNotifyCustomData to Message
        /// </summary>
        /// <param name="input">ResNotifyCustomData</param>
        /// <returns>DevResExtNotifyCustomData</returns>
        public static DevResExtNotifyCustomData ToResMessage(ResNotifyCustomData input)
        {
            // One row for Result, so nothing else on ResNotifyCustomData is named for copying. The
            // first column is the output class DevResExtNotifyCustomData and the second the input
            // ResNotifyCustomData.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevResExtNotifyCustomData + CopyValue.Delimiter + Resource.DevResExtNotifyCustomData_Result, Constant.STR_Class_ResNotifyCustomData + CopyValue.Delimiter + Resource.DevResExtNotifyCustomData_Result }
            };
            // A fresh message object, returned after CopyTo.
            DevResExtNotifyCustomData output = new DevResExtNotifyCustomData();
            CopyValue copyValue = new CopyValue();
            // true, matching this table's output-class-first order.
            copyValue.CopyTo(true, CopyElement, input, output);
            return output;
        }
    }
}
