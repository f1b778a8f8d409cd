/*
 * Converts the delete-object exchange. A DevReqExtDeleteObject message becomes the SDK's
 * ReqDeleteObject, and a ResDeleteObject answer becomes a DevResExtDeleteObject message. Each
 * static method builds a table whose rows pair a message-class member path with the matching
 * SDK-class path. It then creates an empty target and a CopyValue helper, passes everything to
 * CopyValue.CopyTo, and returns the target.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    internal class EventDeleteObjectParameter
    {
        public EventDeleteObjectParameter()
        {
        }

        /// <summary>
        /// Convert DevReqExtDeleteObject to IF Module
        /// </summary>
        /// <param name="input">DevReqExtDeleteObject</param>
        /// <returns>IF Module</returns>
        public static ReqDeleteObject ToReqSdkIF(DevReqExtDeleteObject input)
        {
            // Six rows, for ApplicationRegistration, DeviceInformation, Session, User,
            // DirectoryNode and PrintObjectSetting. Each row joins STR_Class_DevReqExtDeleteObject
            // or STR_Class_ReqDeleteObject to the same DevReqExtDeleteObject_ Resource entry with
            // CopyValue.Delimiter.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevReqExtDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_ApplicationRegistration, Constant.STR_Class_ReqDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_ApplicationRegistration},
                { Constant.STR_Class_DevReqExtDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_DeviceInformation, Constant.STR_Class_ReqDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_DeviceInformation},
                { Constant.STR_Class_DevReqExtDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_Session, Constant.STR_Class_ReqDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_Session},
                { Constant.STR_Class_DevReqExtDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_User, Constant.STR_Class_ReqDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_User },
                { Constant.STR_Class_DevReqExtDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_DirectoryNode, Constant.STR_Class_ReqDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_DirectoryNode},
                { Constant.STR_Class_DevReqExtDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_PrintObjectSetting, Constant.STR_Class_ReqDeleteObject + CopyValue.Delimiter + Resource.DevReqExtDeleteObject_PrintObjectSetting }
            };
            // A new request object per call; none is reused between conversions.
            ReqDeleteObject output = new ReqDeleteObject();
            CopyValue copyValue = new CopyValue();
            // false, with the input class DevReqExtDeleteObject in the first column.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }

        /// <summary>
        /// Convert ResDeleteObject to Message
        /// </summary>
        /// <param name="input">ResDeleteObject</param>
        /// <returns>DevResExtDeleteObject</returns>
        public static DevResExtDeleteObject ToResMessage(ResDeleteObject input)
        {
            // A single row for Result, so Result is the only response member named for copying.
            // The first column is the output class DevResExtDeleteObject and the second the input
            // ResDeleteObject.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevResExtDeleteObject + CopyValue.Delimiter + Resource.DevResExtDeleteObject_Result, Constant.STR_Class_ResDeleteObject + CopyValue.Delimiter + Resource.DevResExtDeleteObject_Result }
            };
            // Created empty each time, and returned after CopyTo.
            DevResExtDeleteObject output = new DevResExtDeleteObject();
            CopyValue copyValue = new CopyValue();
            // true, matching the output-class-first column order used by every ToResMessage method
            // here.
            copyValue.CopyTo(true, CopyElement, input, output);
            return output;
        }
    }
}
