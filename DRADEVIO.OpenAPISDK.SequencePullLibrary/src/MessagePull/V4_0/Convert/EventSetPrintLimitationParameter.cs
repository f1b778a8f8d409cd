/*
 * Converts the print-limitation request and reply between the 4.0 message types and the
 * SequencePull SDK interface types. ToReqSdkIF maps an incoming DevReqExtSetPrintLimitation onto a
 * new ReqSetPrintLimitation, and ToResMessage maps a ResSetPrintLimitation result onto a new
 * DevResExtSetPrintLimitation. Each method hands a table of name pairs and a fresh output object
 * to CopyValue.CopyTo, and keeps no state between calls.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert
{
    /// <summary>
    /// EventSetPrintLimitationParameterクラス
    /// </summary>
    internal class EventSetPrintLimitationParameter
    {
        /// <summary>
        /// EventSetPrintLimitationParameterコンストラクタ
        /// </summary>
        public EventSetPrintLimitationParameter() { }

        /// <summary>
        /// SDKメッセージのDevReqExtSetPrintLimitationをSDKIFのReqSetPrintLimitationに変換する
        /// </summary>
        /// <param name="input">変換されるSDKメッセージ</param>
        /// <returns>変換されたSDKIFメッセージ</returns>
        public static ReqSetPrintLimitation ToReqSdkIF(DevReqExtSetPrintLimitation input)
        {
            // Rows are "message property, SDK interface property" pairs, and the message type
            // stays in the first column in both methods. The four common rows plus PrintLimitation
            // name every field that reaches the SDK interface object.
            string[,] copyMapping = 
                { 
                    { "DevReqExtSetPrintLimitation.ApplicationRegistration", "ReqSetPrintLimitation.ApplicationRegistration" },
                    { "DevReqExtSetPrintLimitation.DeviceInformation", "ReqSetPrintLimitation.DeviceInformation" },
                    { "DevReqExtSetPrintLimitation.Session", "ReqSetPrintLimitation.Session" },
                    { "DevReqExtSetPrintLimitation.User", "ReqSetPrintLimitation.User" },
                    { "DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
                };
            ReqSetPrintLimitation output = new ReqSetPrintLimitation();
            // False is passed because the input is the message-side type; ToResMessage passes true
            // when the output is the message side.
            new CopyValue().CopyTo(
                false,
                copyMapping,
                input,
                output);

            return output;
        }


        /// <summary>
        /// SDKリザルトのResSetPrintLimitationをSDKメッセージのDevResExtSetPrintLimitationに変換する
        /// </summary>
        /// <param name="input">変換されるSDKリザルト</param>
        /// <returns>変換されたSDKメッセージ</returns>
        public static DevResExtSetPrintLimitation ToResMessage(ResSetPrintLimitation input)
        {
            // Result is the only field carried back, even though the message column is named first
            // as in the request table.
            string[,] copyMapping = 
                {
                    { "DevResExtSetPrintLimitation.Result", "ResSetPrintLimitation.Result" }
                };
            DevResExtSetPrintLimitation output = new DevResExtSetPrintLimitation();
            // True is passed because this call fills the message-side type from the SDK result.
            new CopyValue().CopyTo(
                true,
                copyMapping,
                input,
                output);
            return output;
        }
    }

}
