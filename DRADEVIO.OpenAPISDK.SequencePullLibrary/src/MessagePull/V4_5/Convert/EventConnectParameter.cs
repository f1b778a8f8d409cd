/*
 * Converts the connect exchange. An incoming DevReqExtConnect becomes the SDK's ReqConnect, and
 * the SDK's ResConnect becomes an outgoing DevResExtConnect. Both static methods follow the same
 * steps: build a table of paired member paths, create an empty target and a CopyValue helper, call
 * CopyTo, and return the target. In these tables Session appears only on the response side.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Convert DevReqExtConnect to IF Module
        /// </summary>
        /// <param name="input">DevReqExtConnect</param>
        /// <returns>IF Module</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // Three rows (ApplicationRegistration, DeviceInformation, Langcode), each mapping
            // STR_Class_DevReqExtConnect + Delimiter + a Resource entry to STR_Class_ReqConnect +
            // Delimiter + the same entry.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevReqExtConnect + CopyValue.Delimiter + Resource.DevReqExtConnect_ApplicationRegistration, Constant.STR_Class_ReqConnect + CopyValue.Delimiter + Resource.DevReqExtConnect_ApplicationRegistration},
                { Constant.STR_Class_DevReqExtConnect + CopyValue.Delimiter + Resource.DevReqExtConnect_DeviceInformation, Constant.STR_Class_ReqConnect + CopyValue.Delimiter + Resource.DevReqExtConnect_DeviceInformation},
                { Constant.STR_Class_DevReqExtConnect + CopyValue.Delimiter + Resource.DevReqExtConnect_Langcode, Constant.STR_Class_ReqConnect + CopyValue.Delimiter + Resource.DevReqExtConnect_Langcode }
            };
            ReqConnect output = new ReqConnect();
            CopyValue copyValue = new CopyValue();
            // false with the input class in the first column, as in the other request conversions.
            copyValue.CopyTo(false, CopyElement, input, output);
            return output;
        }

        /// <summary>
        /// Convert ResConnect to Message
        /// </summary>
        /// <param name="input">ResConnect</param>
        /// <returns>DevResExtConnect</returns>
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // Two rows, Result and Session. The first column names the output class
            // DevResExtConnect and the second the input ResConnect, the opposite of ToReqSdkIF.
            string[,] CopyElement = new string[,]
            {
                { Constant.STR_Class_DevResExtConnect + CopyValue.Delimiter + Resource.DevResExtConnect_Result, Constant.STR_Class_ResConnect + CopyValue.Delimiter + Resource.DevResExtConnect_Result},
                { Constant.STR_Class_DevResExtConnect + CopyValue.Delimiter + Resource.DevResExtConnect_Session, Constant.STR_Class_ResConnect + CopyValue.Delimiter + Resource.DevResExtConnect_Session }
            };
            DevResExtConnect output = new DevResExtConnect();
            CopyValue copyValue = new CopyValue();
            // true goes with this table's output-class-first order.
            copyValue.CopyTo(true, CopyElement, input, output);
            return output;
        }
    }
}
