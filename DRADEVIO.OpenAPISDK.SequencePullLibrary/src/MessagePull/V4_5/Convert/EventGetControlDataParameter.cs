/*
 * Converts the control-data exchange. A DevReqExtGetControlData message becomes the SDK's
 * ReqGetControlData, and a ResGetControlData answer becomes a DevResExtGetControlData message.
 * Each static method builds a two-column table of member paths, creates an empty target and a
 * CopyValue helper, and hands them to CopyValue.CopyTo. Requests and responses use opposite column
 * roles and opposite flags. The request side names six members, including ObtainCondition, and the
 * response side names Result and SelectionData.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    /// <summary>
    /// Stateless holder for the two static conversions.
    /// </summary>
    internal class EventGetControlDataParameter
    {
        /// <summary>
        /// Empty constructor; callers use the static methods directly.
        /// </summary>
        public EventGetControlDataParameter()
        {
        }

        /// <summary>
        /// Convert DevReqExtGetControlData to IF Module
        /// </summary>
        /// <param name="input">DevReqExtGetControlData</param>
        /// <returns>IF Module</returns>
        public static ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            // Six rows, from ApplicationRegistration to Langcode. Each row joins
            // STR_Class_DevReqExtGetControlData or STR_Class_ReqGetControlData to the same
            // DevReqExtGetControlData_ Resource entry with CopyValue.Delimiter.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevReqExtGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_ApplicationRegistration, Constant.STR_Class_ReqGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_ApplicationRegistration},
                { Constant.STR_Class_DevReqExtGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_DeviceInformation, Constant.STR_Class_ReqGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_DeviceInformation},
                { Constant.STR_Class_DevReqExtGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_Session, Constant.STR_Class_ReqGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_Session},
                { Constant.STR_Class_DevReqExtGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_User, Constant.STR_Class_ReqGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_User},
                { Constant.STR_Class_DevReqExtGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_ObtainCondition, Constant.STR_Class_ReqGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_ObtainCondition},
                { Constant.STR_Class_DevReqExtGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_Langcode, Constant.STR_Class_ReqGetControlData + CopyValue.Delimiter + Resource.DevReqExtGetControlData_Langcode }
            };
            // A fresh ReqGetControlData per call.
            ReqGetControlData output = new ReqGetControlData();
            CopyValue copyValue = new CopyValue();
            // false with the input class in the first column.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }

        /// <summary>
        /// Convert ResGetControlData to Message
        /// </summary>
        /// <param name="input">ResGetControlData</param>
        /// <returns>DevResExtGetControlData</returns>
        public static DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            // Two rows, Result and SelectionData. The first column names the output class
            // DevResExtGetControlData and the second the input ResGetControlData.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevResExtGetControlData + CopyValue.Delimiter + Resource.DevResExtGetControlData_Result, Constant.STR_Class_ResGetControlData + CopyValue.Delimiter + Resource.DevResExtGetControlData_Result},
                { Constant.STR_Class_DevResExtGetControlData + CopyValue.Delimiter + Resource.DevResExtGetControlData_SelectionData, Constant.STR_Class_ResGetControlData + CopyValue.Delimiter + Resource.DevResExtGetControlData_SelectionData }
            };
            // A fresh message object, returned after CopyTo.
            DevResExtGetControlData output = new DevResExtGetControlData();
            CopyValue copyValue = new CopyValue();
            // true, paired with the output-class-first layout of this table.
            copyValue.CopyTo(true, CopyElement, input, output);
            return output;
        }
    }
}
