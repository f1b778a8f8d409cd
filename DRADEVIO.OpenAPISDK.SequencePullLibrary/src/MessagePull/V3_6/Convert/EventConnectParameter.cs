/*
 * Maps the Connect request message to the SDK's ReqConnect, and maps the SDK's ResConnect reply
 * back to a DevResExtConnect message. Each direction fills a newly created output through
 * CopyValue.CopyTo, driven by a table of same-named member pairs, and the two static methods do
 * not depend on each other.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert
{
    /// <summary>
    /// Connectイベント電文 変換クラス
    /// </summary>
    internal class EventConnectParameter
    {
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Connectイベント電文 SDK I/F コンバート
        /// </summary>
        /// <param name="input">Connectイベント電文</param>
        /// <returns>Connectイベント電文 SDK I/F</returns>
        /// <remarks>
        /// Connectイベント電文から、Connectイベント電文 SDK I/Fを生成します。
        /// </remarks>
        public static IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessagePull3_6Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // The three rows list the input member first, so only ApplicationRegistration,
            // DeviceInformation and Langcode are named to CopyTo for the request.
            String[,] rule =
            {
                {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode","ReqConnect.Langcode"}
            };

            IF.ReqConnectNS.ReqConnect output = new IF.ReqConnectNS.ReqConnect();
            new CopyValue().CopyTo(false, rule, input, output);

            return output;
        }

        /// <summary>
        /// Connect結果あり通知メッセージ コンバート
        /// </summary>
        /// <param name="input">Connectリプライ SDK I/F</param>
        /// <returns>Connect結果あり通知メッセージ メッセージ</returns>
        /// <remarks>
        /// Connectリプライ SDK I/Fから、Connect結果あり通知メッセージ メッセージを生成します。
        /// </remarks>
        public static MessagePull3_6Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(IF.ResConnectNS.ResConnect input)
        {
            // The left column names the DevResExtConnect output and the right the ResConnect
            // input. Result and Session are the only members listed, so other ResConnect members
            // are not named to CopyTo.
            String[,] rule =
            {
                {"DevResExtConnect.Result","ResConnect.Result"},
                {"DevResExtConnect.Session","ResConnect.Session"}
            };

            MessagePull3_6Library.IF.DevResExtConnectNS.DevResExtConnect output = new MessagePull3_6Library.IF.DevResExtConnectNS.DevResExtConnect();
            // True matches the output-first column order of this table.
            new CopyValue().CopyTo(true, rule, input, output);

            return output;
        }
    }
}
