/*
 * Converts the get-screen exchange. A DevReqExtGetScreen message becomes the SDK's ReqGetScreen,
 * and a ResGetScreen answer becomes a DevResExtGetScreen message. Each static method builds a
 * table of paired member paths, creates an empty target and a CopyValue helper, and calls
 * CopyValue.CopyTo with a direction-specific flag. The request carries EventInfo and Langcode
 * alongside the usual identity members, and the response carries Result, Screen and PreCheck.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    /// <summary>
    /// Stateless; both conversions are static.
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// Empty constructor, not used by the static methods.
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// Convert DevReqExtGetScreen to IF Module
        /// </summary>
        /// <param name="input">DevReqExtGetScreen</param>
        /// <returns>IF Module</returns>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // Six rows, from ApplicationRegistration to Langcode. Each row pairs
            // STR_Class_DevReqExtGetScreen and STR_Class_ReqGetScreen paths built from the same
            // DevReqExtGetScreen_ Resource entry.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevReqExtGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_ApplicationRegistration, Constant.STR_Class_ReqGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_ApplicationRegistration},
                { Constant.STR_Class_DevReqExtGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_DeviceInformation, Constant.STR_Class_ReqGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_DeviceInformation},
                { Constant.STR_Class_DevReqExtGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_Session, Constant.STR_Class_ReqGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_Session},
                { Constant.STR_Class_DevReqExtGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_User, Constant.STR_Class_ReqGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_User},
                { Constant.STR_Class_DevReqExtGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_EventInfo, Constant.STR_Class_ReqGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_EventInfo },
                { Constant.STR_Class_DevReqExtGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_Langcode, Constant.STR_Class_ReqGetScreen + CopyValue.Delimiter + Resource.DevReqExtGetScreen_Langcode }
            };
            // A new ReqGetScreen per call.
            ReqGetScreen output = new ReqGetScreen();
            CopyValue copyValue = new CopyValue();
            // false with the input class in the first column.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }

        /// <summary>
        /// Convert ResGetScreen to Message
        /// </summary>
        /// <param name="input">ResGetScreen</param>
        /// <returns>DevResExtGetScreen</returns>
        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // Three rows (Result, Screen, PreCheck). The first column names the output class
            // DevResExtGetScreen and the second the input ResGetScreen.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevResExtGetScreen + CopyValue.Delimiter + Resource.DevResExtGetScreen_Result, Constant.STR_Class_ResGetScreen + CopyValue.Delimiter + Resource.DevResExtGetScreen_Result},
                { Constant.STR_Class_DevResExtGetScreen + CopyValue.Delimiter + Resource.DevResExtGetScreen_Screen, Constant.STR_Class_ResGetScreen + CopyValue.Delimiter + Resource.DevResExtGetScreen_Screen},
                { Constant.STR_Class_DevResExtGetScreen + CopyValue.Delimiter + Resource.DevResExtGetScreen_PreCheck, Constant.STR_Class_ResGetScreen + CopyValue.Delimiter + Resource.DevResExtGetScreen_PreCheck }
            };
            // A fresh message object, returned after CopyTo.
            DevResExtGetScreen output = new DevResExtGetScreen();
            CopyValue copyValue = new CopyValue();
            // true, paired with the output-class-first layout.
            copyValue.CopyTo(true, CopyElement, input, output);
            return output;
        }
    }
}
