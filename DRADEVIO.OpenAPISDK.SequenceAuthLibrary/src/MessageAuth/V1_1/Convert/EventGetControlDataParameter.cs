/*
 * Converts a get-control-data request from the device message form into the SDK request type, and
 * converts the SDK response back into the device message form. Each direction creates a fresh
 * output object and passes it, with the input and a two-column name table, to CopyValue.CopyTo.
 * The tables are instance fields, so callers need an instance, and the two methods can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Convert
{
    /// <summary>
    /// About each after the interface transform
    /// </summary>
    class EventGetControlDataParameter
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public EventGetControlDataParameter() { }

        /// <summary>
        /// Each row pairs a Type.Member name on the device message side (first column) with the
        /// matching name on the SDK side (second column). Six request members are mapped.
        /// </summary>
        string[,] ReqParameterTable = new string[,] { {"DevReqExtGetControlData.ApplicationRegistration",  "ReqGetControlData.ApplicationRegistration"}        // Application registration information class
                                                    , {"DevReqExtGetControlData.DeviceInformation",       "ReqGetControlData.DeviceInformation"}        // Device Information
                                                    , {"DevReqExtGetControlData.Session",                 "ReqGetControlData.Session"}        // Session
                                                    , {"DevReqExtGetControlData.User",                    "ReqGetControlData.User"}        // User Information 
                                                    , {"DevReqExtGetControlData.ObtainCondition",         "ReqGetControlData.ObtainCondition"}        // Get conditions
                                                    , {"DevReqExtGetControlData.Langcode",                "ReqGetControlData.Langcode"}        // Language code
                                                    };

        /// <summary>
        /// Only two members are named for the response: the result code and the control data.
        /// </summary>
        string[,] ResParameterTable = new string[,] { {"DevResExtGetControlData.Result",                   "ResGetControlData.Result"}        // Process result code
                                                    , {"DevResExtGetControlData.SelectionData",            "ResGetControlData.SelectionData"}        // Control data
                                                    };

        /// <summary>
        /// Request
        /// </summary>
        /// <param name="input">value to convert</param>
        /// <returns>Conversion to the return value</returns>
        public ReqGetControlData ToReqSdkIF(DevReqExtGetControlData input)
        {
            ReqGetControlData output = new ReqGetControlData();
            // Passes false because the input's names are in the first column of the table.
            new CopyValue().CopyTo(false, ReqParameterTable, input, output);
            return output;
        }
        /// <summary>
        /// Response
        /// </summary>
        /// <param name="input">value to convert</param>
        /// <returns>Conversion to the return value</returns>
        public DevResExtGetControlData ToResMessage(ResGetControlData input)
        {
            DevResExtGetControlData output = new DevResExtGetControlData();
            // Passes true because the input's names are in the second column, the reverse of the
            // request call.
            new CopyValue().CopyTo(true, ResParameterTable, input, output);
            return output;
        }
    }
}
