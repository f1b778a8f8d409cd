/*
 * Converts logout-notification data between the message-layer types and the SDK interface types.
 * ToReqSdkIF maps an incoming DevReqExtNotifyLogout to a ReqNotifyLogout, and ToResMessage maps a
 * ResNotifyLogout back to a DevResExtNotifyLogout. Each method lists the property pairs in a
 * two-column string table and passes it, with a newly built target, to CopyValue.CopyTo, so calls
 * share no state.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuth3_6Library;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResNotifyLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// Interfaceの変換フォーマット:登録引数はログアウト通知
    /// </summary>
    class EventNotifyLogoutParameter
    {
        /// <summary>
        /// Being private, it stops code outside the class from creating instances, so the class is
        /// used only through its static methods.
        /// </summary>
        private EventNotifyLogoutParameter()
        {
        }

        /// <summary>
        /// InterfaceをSDK側のInterfaceに変換します。
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>SDK側reqのデータ</returns>
        public static ReqNotifyLogout ToReqSdkIF(DevReqExtNotifyLogout input)
        {
            // 変換すべきもの
            string[,] convert =
            {
                { "DevReqExtNotifyLogout.ApplicationRegistration", "ReqNotifyLogout.ApplicationRegistration" },
                { "DevReqExtNotifyLogout.DeviceInformation", "ReqNotifyLogout.DeviceInformation" },
                { "DevReqExtNotifyLogout.User", "ReqNotifyLogout.User" }
            };

            var tgt = new ReqNotifyLogout();
            var cv = new CopyValue();
            // Each row pairs a message-side name with an SDK-side name, so three properties are
            // mapped here; the first argument is false for this request direction.
            cv.CopyTo(false, convert, input, tgt);

            return tgt;
        }

        /// <summary>
        /// Messageに変換します。
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>Message側resのデータ</returns>
        public static DevResExtNotifyLogout ToResMessage(ResNotifyLogout input)
        {
            // 変換すべきもの
            string[,] convert =
            {
                { "DevResExtNotifyLogout.Result", "ResNotifyLogout.Result" }
            };

            var tgt = new DevResExtNotifyLogout();
            var cv = new CopyValue();
            // The message-side name stays in the first column even though the message type is now
            // the target, and the first argument is true where ToReqSdkIF passes false.
            cv.CopyTo(true, convert, input, tgt);

            return tgt;
        }
    }
}
