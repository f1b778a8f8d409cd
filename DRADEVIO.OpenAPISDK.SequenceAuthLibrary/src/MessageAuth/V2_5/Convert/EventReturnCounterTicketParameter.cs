/*
 * Converts the counter-ticket return notice between the message-auth 2.5 device types and the SDK
 * types. ToReqSdkIF turns the incoming device request into the SDK request, and ToResMessage turns
 * the SDK response back into the device response. Both methods build a name-pair table, create a
 * new empty target and call CopyValue.CopyTo. In both tables the left column names the
 * message-side type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtReturnCounterTicketNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Convert
{
    /// <summary>
    /// SDK-認証2.5.0.1/2.5.0.2/メッセージ認証2.5パラメータ変換(カウンタチケット返却通知用)
    /// </summary>
    internal class EventReturnCounterTicketParameter
    {
        /// <summary>
        /// The constructor is private so the class cannot be instantiated; both converters are
        /// static.
        /// </summary>
        private EventReturnCounterTicketParameter() { }		// インスタンス化禁止

        /// <summary>
        /// 認証SDKIFのパラメータからメッセージ認証IFのパラメータへ変換
        /// カウンタチケット返却通知に対するレスポンスに変換
        /// </summary>
        /// <param name="input">ResReturnCounterTicket</param>
        /// <returns>DevResExtReturnCounterTicket</returns>
        public static DevResExtReturnCounterTicket ToResMessage(ResReturnCounterTicket input)
        {
            // Only User and Result are carried back into the device response. The message-side
            // name is still listed first, even though the input here is the SDK type.
            string[,] propertyPair = {
                { "DevResExtReturnCounterTicket.User"                , "ResReturnCounterTicket.User"         }, 
                { "DevResExtReturnCounterTicket.Result"              , "ResReturnCounterTicket.Result"       } 
            };
            DevResExtReturnCounterTicket output = new DevResExtReturnCounterTicket();
            // true goes with an input of the right-hand column's type, while ToReqSdkIF passes
            // false with an input of the left-hand type.
            new CopyValue().CopyTo(true, propertyPair, input, output);
            return output;
        }

        /// <summary>
        /// メッセージ認証IFのパラメータから認証SDKIFのパラメータへ変換
        /// カウンタチケット返却通知のリクエストを変換
        /// </summary>
        /// <param name="input">DevReqExtReturnCounterTicket</param>
        /// <returns>ReqReturnCounterTicket</returns>
        public static ReqReturnCounterTicket ToReqSdkIF(DevReqExtReturnCounterTicket input)
        {
            // Five request properties are copied into the SDK request. User appears both here and
            // in the response table, so it passes into the SDK side and back out again.
            string[,] propertyPair = {
                { "DevReqExtReturnCounterTicket.ApplicationRegistration"        , "ReqReturnCounterTicket.ApplicationRegistration"      }, 
                { "DevReqExtReturnCounterTicket.DeviceInformation"              , "ReqReturnCounterTicket.DeviceInformation"            }, 
                { "DevReqExtReturnCounterTicket.User"                           , "ReqReturnCounterTicket.User"                         },                 	
                { "DevReqExtReturnCounterTicket.NotifyCounterID"                , "ReqReturnCounterTicket.NotifyCounterID"              }, 
                { "DevReqExtReturnCounterTicket.CounterTicket"                  , "ReqReturnCounterTicket.CounterTicket"                } 
            };
            ReqReturnCounterTicket output = new ReqReturnCounterTicket();
            // false because the input is the DevReqExt type named in the left column.
            new CopyValue().CopyTo(false, propertyPair, input, output);
            return output;
        }
    }
}
