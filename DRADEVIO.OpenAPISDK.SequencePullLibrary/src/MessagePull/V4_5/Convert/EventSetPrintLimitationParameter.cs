/*
 * Maps the set-print-limitation request from message-library form to SDK form, and maps the SDK
 * response back. It uses the same table-driven pattern as the other converters in this namespace:
 * build the name pairs, create an empty output, run one CopyValue.CopyTo call, and return. On the
 * response side, only Result is listed.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    #region using

    using System;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert;
    using SetReq = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtSetPrintLimitationNS;
    using SetRes = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtSetPrintLimitationNS;
    using SdkSetReq = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
    using SdkSetRes = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;
    #endregion

    internal class EventSetPrintLimitationParameter
    {
        /// <summary>
        /// Public, although both conversions are static and need no instance.
        /// </summary>
        public EventSetPrintLimitationParameter()
        {
        }

        /// <summary>
        /// P->IF(Req)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SdkSetReq.ReqSetPrintLimitation ToReqSdkIF(SetReq.DevReqExtSetPrintLimitation input)
        {
            // Five members are listed, and each has the same name on both sides. The left prefix
            // is the input type's name and the right prefix is the output type's name.
            string[,] convertList = 
                {
                {"DevReqExtSetPrintLimitation.ApplicationRegistration" ,"ReqSetPrintLimitation.ApplicationRegistration" },
                {"DevReqExtSetPrintLimitation.DeviceInformation"      ,"ReqSetPrintLimitation.DeviceInformation" },
                {"DevReqExtSetPrintLimitation.Session"       ,"ReqSetPrintLimitation.Session" },
                {"DevReqExtSetPrintLimitation.User"                 ,"ReqSetPrintLimitation.User" },
                {"DevReqExtSetPrintLimitation.PrintLimitation"                 ,"ReqSetPrintLimitation.PrintLimitation" }
                };

            SdkSetReq.ReqSetPrintLimitation output = new SdkSetReq.ReqSetPrintLimitation();
            // false marks the SDK request as the target; ToResMessage passes true when it copies
            // into the message-library response.
            new CopyValue().CopyTo(false, convertList, input, output);

            return output;
        }

        /// <summary>
        /// IF->P(Res)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SetRes.DevResExtSetPrintLimitation ToResMessage(SdkSetRes.ResSetPrintLimitation input)
        {
            // The single row is ordered as message-library name then SDK name, the same as the
            // request table, even though the copy now runs the other way.
            string[,] convertList = { { "DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result" } };

            SetRes.DevResExtSetPrintLimitation output = new SetRes.DevResExtSetPrintLimitation();
            new CopyValue().CopyTo(true, convertList, input, output);

            return output;
        }
    }
}
