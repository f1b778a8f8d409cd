/*
 * Converts the authentication exchange in both directions. An incoming DevReqExtAuthenticate
 * message becomes the SDK's ReqAuthenticate, and the SDK's ResAuthenticate answer becomes an
 * outgoing DevResExtAuthenticate message. Each static method builds a table of paired member
 * paths, makes an empty target and a CopyValue helper, and hands them to CopyValue.CopyTo. In both
 * tables the message class is in the first column and the SDK class in the second. The two
 * directions therefore differ in which column names the input, and in the flag they pass.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    /// <summary>
    /// Has no fields; both conversions are static and build everything they use locally, so calls
    /// do not affect one another.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// Empty constructor, unused by the static methods.
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Convert DevReqExtAuthenticate to IF Module
        /// </summary>
        /// <param name="input">DevReqExtAuthenticate</param>
        /// <returns>IF Module</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // 13 rows, one per request member from Session to AuthenticationType. Each row maps
            // STR_Class_DevReqExtAuthenticate + Delimiter + a DevReqExtAuthenticate_ Resource
            // entry onto STR_Class_ReqAuthenticate + Delimiter + the same entry. For example, the
            // Langcode row names the Langcode member on both classes. Members such as
            // CustomAuthValue, theSignedForm and LoginInfo are only named for copying because they
            // are listed here.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_Session, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_Session},
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_ApplicationRegistration, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_ApplicationRegistration},
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_DeviceInformation, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_DeviceInformation},
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_User, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_User},
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_Langcode, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_Langcode},
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_CustomValue, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_CustomValue},
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_CustomAuthValue, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_CustomAuthValue},
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_AuthenticationDevice, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_AuthenticationDevice},
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_FileName, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_FileName },
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_theSignedForm, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_theSignedForm },
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_AnyParameterList, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_AnyParameterList},
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_LoginInfo, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_LoginInfo },
                { Constant.STR_Class_DevReqExtAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_AuthenticationType, Constant.STR_Class_ReqAuthenticate + CopyValue.Delimiter + Resource.DevReqExtAuthenticate_AuthenticationType }
            };
            // A new ReqAuthenticate is made on each call, so one request's result is never the
            // target for another.
            ReqAuthenticate output = new ReqAuthenticate();
            CopyValue copyValue = new CopyValue();
            // false goes with a table whose first column names the input class,
            // DevReqExtAuthenticate; ToResMessage below passes true instead.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }

        /// <summary>
        /// Convert ResAuthenticate to Message
        /// </summary>
        /// <param name="input">ResAuthenticate</param>
        /// <returns>DevResExtAuthenticate</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // Here the first column names the output class DevResExtAuthenticate and the second
            // the input ResAuthenticate, the reverse of ToReqSdkIF. Both sides still use
            // DevResExtAuthenticate_ Resource entries. There are 7 rows, from Result through GUID,
            // so the response carries fewer named members than the 13 in the request table.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevResExtAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_Result, Constant.STR_Class_ResAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_Result},
                { Constant.STR_Class_DevResExtAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_User, Constant.STR_Class_ResAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_User},
                { Constant.STR_Class_DevResExtAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_Track, Constant.STR_Class_ResAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_Track},
                { Constant.STR_Class_DevResExtAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_Message, Constant.STR_Class_ResAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_Message},
                { Constant.STR_Class_DevResExtAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_UserInformation, Constant.STR_Class_ResAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_UserInformation},
                { Constant.STR_Class_DevResExtAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_RequestInfo, Constant.STR_Class_ResAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_RequestInfo},
                { Constant.STR_Class_DevResExtAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_GUID, Constant.STR_Class_ResAuthenticate + CopyValue.Delimiter + Resource.DevResExtAuthenticate_GUID }

            };
            // The message object to be returned, created empty on each call.
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            CopyValue copyValue = new CopyValue();
            // true pairs with the reversed column order of this table (output class first), unlike
            // the false passed in ToReqSdkIF.
            copyValue.CopyTo(true, CopyElement, input, output);
            // Returns the object given to CopyTo; no post-processing is done here.
            return output;
        }
    }
}
