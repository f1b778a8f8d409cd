/*
 * Converts the get-data exchange. A DevReqExtGetData message becomes the SDK's ReqGetData, and a
 * ResGetData answer becomes a DevResExtGetData message. Both static methods build a table pairing
 * a message-class member path with an SDK-class path, create an empty target and a CopyValue
 * helper, call CopyTo, and return the target. The response table, with 13 rows, is the largest in
 * this folder after the 15-row device-information table.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    /// <summary>
    /// No fields; every call builds its own table, target and helper.
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// Empty constructor, unused by the static methods.
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// Convert DevReqExtGetData to IF Module
        /// </summary>
        /// <param name="input">DevReqExtGetData</param>
        /// <returns>IF Module</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            // Eight rows: ApplicationRegistration, DeviceInformation, Session, User, Screen,
            // ControlValueList, ObtainCondition and Langcode. Each row pairs
            // STR_Class_DevReqExtGetData + Delimiter + a DevReqExtGetData_ Resource entry with
            // STR_Class_ReqGetData + Delimiter + the same entry.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevReqExtGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_ApplicationRegistration, Constant.STR_Class_ReqGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_ApplicationRegistration},
                { Constant.STR_Class_DevReqExtGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_DeviceInformation, Constant.STR_Class_ReqGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_DeviceInformation},
                { Constant.STR_Class_DevReqExtGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_Session, Constant.STR_Class_ReqGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_Session},
                { Constant.STR_Class_DevReqExtGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_User, Constant.STR_Class_ReqGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_User },
                { Constant.STR_Class_DevReqExtGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_Screen, Constant.STR_Class_ReqGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_Screen},
                { Constant.STR_Class_DevReqExtGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_ControlValueList, Constant.STR_Class_ReqGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_ControlValueList },
                { Constant.STR_Class_DevReqExtGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_ObtainCondition, Constant.STR_Class_ReqGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_ObtainCondition},
                { Constant.STR_Class_DevReqExtGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_Langcode, Constant.STR_Class_ReqGetData + CopyValue.Delimiter + Resource.DevReqExtGetData_Langcode }
            };
            // A new ReqGetData for each request, so results from separate calls are separate
            // objects.
            ReqGetData output = new ReqGetData();
            CopyValue copyValue = new CopyValue();
            // false, as the first column names the input class DevReqExtGetData.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }

        /// <summary>
        /// Convert ResGetData to Message
        /// </summary>
        /// <param name="input">ResGetData</param>
        /// <returns>DevResExtGetData</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // 13 rows, from Result through theSignedForm, including PollingEnd, ControlList,
            // BitmapInfo, DisplayControl and ReturnScreen. The first column names the output class
            // DevResExtGetData and the second the input ResGetData, the reverse of ToReqSdkIF. A
            // ResGetData member absent here, for example one added later, is not named in the
            // CopyTo call.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_Result, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_Result},
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_Type, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_Type},
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_DirectoryList, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_DirectoryList},
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_PrintObjectData, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_PrintObjectData},
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_Message, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_Message },
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_PollingEnd, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_PollingEnd },
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_ControlList, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_ControlList },
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_BitmapInfo, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_BitmapInfo},
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_OptionalMessageData, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_OptionalMessageData},
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_DisplayControl, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_DisplayControl},
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_ReturnScreen, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_ReturnScreen},
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_FileName, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_FileName },
                { Constant.STR_Class_DevResExtGetData + CopyValue.Delimiter + Resource.DevResExtGetData_theSignedForm, Constant.STR_Class_ResGetData + CopyValue.Delimiter + Resource.DevResExtGetData_theSignedForm }
            };
            // The message returned to the caller, created empty each time.
            DevResExtGetData output = new DevResExtGetData();
            CopyValue copyValue = new CopyValue();
            // true, matching this table's output-class-first order.
            copyValue.CopyTo(true, CopyElement, input, output);
            // Returns the object CopyTo received as its last argument.
            return output;
        }
    }
}
