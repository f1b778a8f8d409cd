/*
 * Converts the counter notification for message browser 3.5 in both directions. ToReqSdkIF maps
 * the platform's DevReqExtNotifyCounter into a ReqNotifyCounter. ToResMessage maps the
 * application's ResNotifyCounter into a DevResExtNotifyCounter. Each static method declares its
 * table locally, creates the output and hands both to CopyValue.CopyTo.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtNotifyCounterNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Convert
{
    /// <summary>
    /// カウンター通知(メッセージブラウザ3.5) - パラメーター変換用クラスです。
    /// </summary>
    internal class EventNotifyCounterParameter
    {
        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private EventNotifyCounterParameter()
        {
        }

        /// <summary>
        /// 送信メッセージへ変換します。(業務アプリ向けインタフェース→送信メッセージ)
        /// </summary>
        /// <param name="input">業務アプリ向けインタフェース - カウンター通知</param>
        /// <returns>送信メッセージ - カウンター通知</returns>
        public static DevResExtNotifyCounter ToResMessage(ResNotifyCounter input)
        {
            // The response echoes User and NotifyJobInfo, which also appear in the request table,
            // alongside Result.
            string[,] ParameterTable = {
                                           { "DevResExtNotifyCounter.Result", "ResNotifyCounter.Result" },
                                           { "DevResExtNotifyCounter.User", "ResNotifyCounter.User" },
                                           { "DevResExtNotifyCounter.NotifyJobInfo", "ResNotifyCounter.NotifyJobInfo" }
                                       };

            DevResExtNotifyCounter output = new DevResExtNotifyCounter();
            // The flag is true because the first-column type DevResExtNotifyCounter is the
            // destination.
            new CopyValue().CopyTo(true, ParameterTable, input, output);

            return output;
        }

        /// <summary>
        /// SDKパラメーターへ変換します。(電子文書プラットフォームからの受信メッセージ→業務アプリ向けインタフェース)
        /// </summary>
        /// <param name="input">受信メッセージ - カウンター通知</param>
        /// <returns>業務アプリ向けインタフェース - カウンター通知</returns>
        public static ReqNotifyCounter ToReqSdkIF(DevReqExtNotifyCounter input)
        {
            // This table has twelve rows, the largest here. Every member name is the same on both
            // sides, so adding a member means appending one more pair in the same message-then-SDK
            // column order.
            string[,] ParameterTable = {
                                           { "DevReqExtNotifyCounter.ApplicationRegistration", "ReqNotifyCounter.ApplicationRegistration" },
                                           { "DevReqExtNotifyCounter.DeviceInformation", "ReqNotifyCounter.DeviceInformation" },
                                           { "DevReqExtNotifyCounter.User", "ReqNotifyCounter.User" },
                                           { "DevReqExtNotifyCounter.NotifyCounterID", "ReqNotifyCounter.NotifyCounterID" },
                                           { "DevReqExtNotifyCounter.NotifyJobInfo", "ReqNotifyCounter.NotifyJobInfo" },
                                           { "DevReqExtNotifyCounter.UnitSize", "ReqNotifyCounter.UnitSize" },
                                           { "DevReqExtNotifyCounter.Track", "ReqNotifyCounter.Track" },
                                           { "DevReqExtNotifyCounter.AnyParameterList", "ReqNotifyCounter.AnyParameterList" },
                                           { "DevReqExtNotifyCounter.UserName", "ReqNotifyCounter.UserName" },
                                           { "DevReqExtNotifyCounter.FileName", "ReqNotifyCounter.FileName" },
                                           { "DevReqExtNotifyCounter.Counter", "ReqNotifyCounter.Counter" },
                                           { "DevReqExtNotifyCounter.Account", "ReqNotifyCounter.Account" }
                                       };

            ReqNotifyCounter output = new ReqNotifyCounter();
            // The flag is false because the first-column type DevReqExtNotifyCounter is the
            // source.
            new CopyValue().CopyTo(false, ParameterTable, input, output);

            return output;
        }
    }
}
