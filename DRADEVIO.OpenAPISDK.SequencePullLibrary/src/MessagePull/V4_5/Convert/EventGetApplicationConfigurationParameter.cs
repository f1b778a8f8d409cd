/*
 * Converts the application-configuration exchange. A DevReqExtGetApplicationConfiguration message
 * becomes the SDK's ReqGetApplicationConfiguration, and a ResGetApplicationConfiguration answer
 * becomes a DevResExtGetApplicationConfiguration message. Both static methods build a table of
 * message-class and SDK-class member paths, create an empty target and a CopyValue helper, call
 * CopyTo, and return the target. The request table carries four members, while the response
 * carries Result and PrintSetting.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    /// <summary>
    /// Holds no fields, so its static conversions share nothing between calls.
    /// </summary>
    internal class EventGetApplicationConfigurationParameter
    {
        /// <summary>
        /// Empty constructor, not needed by the static methods.
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }

        /// <summary>
        /// Convert DevReqExtGetApplicationConfiguration to IF Module
        /// </summary>
        /// <param name="input">DevReqExtGetApplicationConfiguration</param>
        /// <returns>IF Module</returns>
        public static ReqGetApplicationConfiguration ToReqSdkIF(DevReqExtGetApplicationConfiguration input)
        {
            // Four rows (ApplicationRegistration, DeviceInformation, Session, User). Each row is
            // built from the class constant, CopyValue.Delimiter and one
            // DevReqExtGetApplicationConfiguration_ Resource entry used on both sides.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevReqExtGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevReqExtGetApplicationConfiguration_ApplicationRegistration, Constant.STR_Class_ReqGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevReqExtGetApplicationConfiguration_ApplicationRegistration},
                { Constant.STR_Class_DevReqExtGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevReqExtGetApplicationConfiguration_DeviceInformation, Constant.STR_Class_ReqGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevReqExtGetApplicationConfiguration_DeviceInformation},
                { Constant.STR_Class_DevReqExtGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevReqExtGetApplicationConfiguration_Session, Constant.STR_Class_ReqGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevReqExtGetApplicationConfiguration_Session},
                { Constant.STR_Class_DevReqExtGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevReqExtGetApplicationConfiguration_User, Constant.STR_Class_ReqGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevReqExtGetApplicationConfiguration_User }
            };
            // A new SDK request object for each call.
            ReqGetApplicationConfiguration output = new ReqGetApplicationConfiguration();
            CopyValue copyValue = new CopyValue();
            // false, since the first column names the input class here.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }

        /// <summary>
        /// Convert ResGetApplicationConfiguration to Message
        /// </summary>
        /// <param name="input">ResGetApplicationConfiguration</param>
        /// <returns>DevResExtGetApplicationConfiguration</returns>
        public static DevResExtGetApplicationConfiguration ToResMessage(ResGetApplicationConfiguration input)
        {
            // Two rows, Result and PrintSetting. The first column is the output class
            // DevResExtGetApplicationConfiguration and the second the input
            // ResGetApplicationConfiguration, reversed from ToReqSdkIF.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevResExtGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevResExtGetApplicationConfiguration_Result, Constant.STR_Class_ResGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevResExtGetApplicationConfiguration_Result},
                { Constant.STR_Class_DevResExtGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevResExtGetApplicationConfiguration_PrintSetting, Constant.STR_Class_ResGetApplicationConfiguration + CopyValue.Delimiter + Resource.DevResExtGetApplicationConfiguration_PrintSetting }
            };
            // A new message object for each call, returned unchanged after CopyTo.
            DevResExtGetApplicationConfiguration output = new DevResExtGetApplicationConfiguration();
            CopyValue copyValue = new CopyValue();
            // true, matching the output-class-first order of this table.
            copyValue.CopyTo(true, CopyElement, input, output);
            return output;
        }
    }
}
