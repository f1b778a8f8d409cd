/*
 * Converts the get-function-limitation exchange for version 2.1. Incoming device requests become
 * SDK requests, and SDK responses become device response messages. Each static method builds a
 * local table of name pairs, with the message type on the left and the SDK type on the right. It
 * creates an empty target and calls CopyValue.CopyTo, passing false when the input is on the left
 * side and true when it is on the right, then returns the target.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert
{
    internal class EventGetFunctionLimitationParameter
    {
       /* --------------------------------------------------
        * Constructor
        * -------------------------------------------------- */
        private EventGetFunctionLimitationParameter()
        {
        }


        /* ==================================================
         * To Res
         * ================================================== */
        public static MessageAuth2_1Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation ToResMessage(SequenceAuthLibrary.IF.ResGetFunctionLimitationNS.ResGetFunctionLimitation input)
        {
            // There are three response pairs: Result, User and FunctionLimitation. A member absent
            // from this table is not named to CopyTo.
            string[,] parameterTable = new string[,] {
                { "DevResExtGetFunctionLimitation.Result" ,"ResGetFunctionLimitation.Result" },
                { "DevResExtGetFunctionLimitation.User" ,"ResGetFunctionLimitation.User" },
                { "DevResExtGetFunctionLimitation.FunctionLimitation" ,"ResGetFunctionLimitation.FunctionLimitation" }
            };
            MessageAuth2_1Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation outParameters = new MessageAuth2_1Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
            CopyValue c = new CopyValue();
            // The input is the SDK response, which matches the right column, hence true.
            c.CopyTo(true, parameterTable, input, outParameters);
            return outParameters;
        }


        /* ==================================================
         * To Req
         * ================================================== */
        public static SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation ToReqSdkIF(MessageAuth2_1Library.IF.DevReqExtGetFunctionLimitationNS.DevReqExtGetFunctionLimitation input)
        {
            // The request side carries ApplicationRegistration, DeviceInformation and User, one
            // pair per row.
            string[,] parameterTable = new string[,] {
                { "DevReqExtGetFunctionLimitation.ApplicationRegistration" ,"ReqGetFunctionLimitation.ApplicationRegistration" },
                { "DevReqExtGetFunctionLimitation.DeviceInformation" ,"ReqGetFunctionLimitation.DeviceInformation" },
                { "DevReqExtGetFunctionLimitation.User" ,"ReqGetFunctionLimitation.User" }
            };
            SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation outParameters = new SequenceAuthLibrary.IF.ReqGetFunctionLimitationNS.ReqGetFunctionLimitation();
            CopyValue c = new CopyValue();
            // The input is the device message, matching the left column, hence false. The table is
            // rebuilt on every call, so no state is shared between calls.
            c.CopyTo(false, parameterTable, input, outParameters);
            return outParameters;
        }
    }
}
