/*
 * Converts a SetPrintLimitation event between the 4.9 message-pull types and the SDK interface
 * types. It uses the same table-driven pattern as the NotifyScreenData and StartJob converters.
 * ToReqSdkIF maps the incoming DevReqExtSetPrintLimitation onto a new ReqSetPrintLimitation.
 * ToResMessage maps the SDK's ResSetPrintLimitation back onto a new DevResExtSetPrintLimitation.
 * Both methods hand the member copying to CopyValue.CopyTo with a list of path pairs and keep
 * nothing between calls.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Convert
{
    /// <summary>
    /// エコプリントジョブ登録用イベント通知：SetPrintLimitation要求の解析
    /// </summary>
    class EventSetPrintLimitationParameter
    {
        #region Constructor
        /// <summary>
        /// 規定コンストラクタ
        /// </summary>
        public EventSetPrintLimitationParameter()
        {
        }
        #endregion

        #region Method
        /// <summary>
        /// SDKIF受け渡し用クラスへ変換
        /// </summary>
        /// <param name="input">request要求メッセージ</param>
        /// <returns>ReqSetPrintLimitation</returns>
        public static DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation
            ToReqSdkIF(DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation input)
        {
            // Five pairs: the four context members that the event request tables here share
            // (application registration, device information, session and user), plus
            // PrintLimitation, which is specific to this event.
            string[,] s_name =
            {
                // "request要求メッセージ" , "SDK引数用IFクラス"
                {"DevReqExtSetPrintLimitation.ApplicationRegistration" , "ReqSetPrintLimitation.ApplicationRegistration"},
                {"DevReqExtSetPrintLimitation.DeviceInformation" , "ReqSetPrintLimitation.DeviceInformation"},
                {"DevReqExtSetPrintLimitation.Session" , "ReqSetPrintLimitation.Session"},
                {"DevReqExtSetPrintLimitation.User" , "ReqSetPrintLimitation.User"},
                {"DevReqExtSetPrintLimitation.PrintLimitation", "ReqSetPrintLimitation.PrintLimitation"}
            };

            // The result starts empty, and it gets its values only through the CopyTo call below.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation param = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS.ReqSetPrintLimitation();
            
            // A new CopyValue is created for each call, so no copier instance is shared between
            // conversions. False selects the request direction, while the response method passes
            // true.
            new CopyValue().CopyTo(false, s_name, input, param);

            return param;
        }

        /// <summary>
        /// レスポンスメッセージへ変換
        /// </summary>
        /// <param name="input">SdkIF（ResSetPrintLimitation）</param>
        /// <returns>DevResExtSetPrintLimitation</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation
            ToResMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS.ResSetPrintLimitation input)
        {
            // The reply maps a single pair, Result. A row must be added here if another response
            // member has to reach the message.
            string[,] s_name =
            {
                // "responseメッセージ" , "SdkIF(ResSetPrintLimitation)のクラス"
                {"DevResExtSetPrintLimitation.Result" , "ResSetPrintLimitation.Result"}
            };

            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation res = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();

            // Copies from the SDK-side input into res, using the response-direction flag.
            new CopyValue().CopyTo(true, s_name, input, res);

            return res;
        }
        #endregion
    }
}
