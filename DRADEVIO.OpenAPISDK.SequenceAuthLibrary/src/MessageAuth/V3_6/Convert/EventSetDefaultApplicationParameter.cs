/*
 * Converts set-default-application data between the message-layer and SDK interface types.
 * ToReqSdkIF copies six named request properties from DevReqExtSetDefaultApplication into a new
 * ReqSetDefaultApplication, and ToResMessage copies Result and Message from
 * ResSetDefaultApplication into a new DevResExtSetDefaultApplication. Both methods describe the
 * mapping as a two-column table of property paths and hand it to a fresh CopyValue, so no state
 * carries over between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageAuth3_6Library;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ResSetDefaultApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Convert
{
    /// <summary>
    /// Interfaceの変換フォーマット:登録引数はデフォルトアプリケーション設定
    /// </summary>
    class EventSetDefaultApplicationParameter
    {
        /// <summary>
        /// Being private, it stops code outside the class from creating instances, so the class is
        /// reached only through its static methods.
        /// </summary>
        private EventSetDefaultApplicationParameter()
        {
        }

        /// <summary>
        /// InterfaceをSDK側のInterfaceに変換します。
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>SDK側reqのデータ</returns>
        public static ReqSetDefaultApplication ToReqSdkIF(DevReqExtSetDefaultApplication input)
        {
            // 変換すべきもの
            string[,] convert =
            {
                { "DevReqExtSetDefaultApplication.ApplicationRegistration", "ReqSetDefaultApplication.ApplicationRegistration" },
                { "DevReqExtSetDefaultApplication.DeviceInformation", "ReqSetDefaultApplication.DeviceInformation" },
                { "DevReqExtSetDefaultApplication.User", "ReqSetDefaultApplication.User" },
                { "DevReqExtSetDefaultApplication.DefaultApplicationInfo", "ReqSetDefaultApplication.DefaultApplicationInfo" },
                { "DevReqExtSetDefaultApplication.Track", "ReqSetDefaultApplication.Track" },
                { "DevReqExtSetDefaultApplication.Langcode", "ReqSetDefaultApplication.Langcode" }
            };

            var tgt = new ReqSetDefaultApplication();
            var cv = new CopyValue();
            // Beyond the ApplicationRegistration, DeviceInformation and User rows that the logout
            // request also maps, this table adds DefaultApplicationInfo, Track and Langcode. A
            // property added to both types needs its own row here to become part of the mapping.
            cv.CopyTo(false, convert, input, tgt);

            return tgt;
        }

        /// <summary>
        /// Messageに変換します。
        /// </summary>
        /// <param name="input">変換対象</param>
        /// <returns>Message側resのデータ</returns>
        public static DevResExtSetDefaultApplication ToResMessage(ResSetDefaultApplication input)
        {
            // 変換すべきもの
            string[,] convert =
            {
                { "DevResExtSetDefaultApplication.Result", "ResSetDefaultApplication.Result" },
                { "DevResExtSetDefaultApplication.Message", "ResSetDefaultApplication.Message" }
            };

            var tgt = new DevResExtSetDefaultApplication();
            var cv = new CopyValue();
            // Two rows map both Result and Message, where the logout response maps Result alone.
            // As in that response, the message-side name stays in the first column even though the
            // message type is the target, and the first argument is true rather than the false
            // used for the request.
            cv.CopyTo(true, convert, input, tgt);

            return tgt;
        }
    }
}
