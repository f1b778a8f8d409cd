/*
 * Converts GetFunctionLimitation objects in both directions. The SDK response's Result, User and
 * FunctionLimitation are copied into a new outgoing message, and the incoming message's
 * application registration, device information and User into a new SDK request. CopyValue.CopyTo
 * does the copying from a per-call table of member path pairs.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtGetFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Convert
{
    /// <summary>
    /// Parameter（V1.5）
    /// </summary>
    internal class EventGetFunctionLimitationParameter
    {
        /// <summary>
        /// Private constructor; the class has only static methods.
        /// </summary>
        private EventGetFunctionLimitationParameter()
        {
        }
        /// <summary>
        /// XML形式からの変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static DevResExtGetFunctionLimitation ToResMessage(ResGetFunctionLimitation input)
        {
            // In both tables, message paths sit in the first column and SDK paths in the second;
            // the declared 3 must equal the row count.
            string[,] table = new string[3, 2] { 
                {"DevResExtGetFunctionLimitation.Result", "ResGetFunctionLimitation.Result"} 
                ,{"DevResExtGetFunctionLimitation.User", "ResGetFunctionLimitation.User"} 
                ,{"DevResExtGetFunctionLimitation.FunctionLimitation", "ResGetFunctionLimitation.FunctionLimitation"} 
            };
            DevResExtGetFunctionLimitation output = new DevResExtGetFunctionLimitation();
            // True where the first column names the output type; ToReqSdkIF passes false where it
            // names the input type.
            new CopyValue().CopyTo(true, table, input, output);
            return output;
        }
        /// <summary>
        /// XML形式へ変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static ReqGetFunctionLimitation ToReqSdkIF(DevReqExtGetFunctionLimitation input)
        {
            string[,] table = new string[3, 2] { 
                {"DevReqExtGetFunctionLimitation.ApplicationRegistration", "ReqGetFunctionLimitation.ApplicationRegistration"} 
                ,{"DevReqExtGetFunctionLimitation.DeviceInformation", "ReqGetFunctionLimitation.DeviceInformation"} 
                ,{"DevReqExtGetFunctionLimitation.User", "ReqGetFunctionLimitation.User"} 
            };
            ReqGetFunctionLimitation output = new ReqGetFunctionLimitation();

            new CopyValue().CopyTo(false, table, input, output);
            return output;

        }
    }
}
