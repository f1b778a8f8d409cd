/*
 * Converts the SDK's DeviceCommunicationSetting into the 3.5 message library's type of the same
 * name. CopyValue.CopyTo fills a new target from a three-row name table. The SslProtocolType of
 * the send and receive settings is then assigned separately by casting between the two enum types.
 * That assignment has to come after CopyTo, since it writes into the sub-objects of the output.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert
{
    /// <summary>
    /// DeviceCommunicationSetting→DeviceCommunicationSetting サブシステムパラメータ設定の変換
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// DeviceCommunicationSetting→DeviceCommunicationSettingに変換します。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>変換結果</returns>
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
            ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // SendSetting, ReceiveSetting and FunctionVersionSetting; the type name is the same in
            // both columns.
            String[,] copyArray =
            {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            // True, because the input is the SDK type. Input must be non-null, since the lines
            // below read input.SendSetting directly.
            new CopyValue().CopyTo(true, copyArray, input, output);

            // Runs only when the input has a SendSetting. It then writes into output.SendSetting,
            // so it relies on CopyTo having left that property non-null in this case.
            if (input.SendSetting != null)
            {
                // The two SslProtocolType enums are different types, so the explicit cast is
                // required. A cast keeps the underlying integer value, not the member name, so
                // matching members must share numeric values. This replaces whatever CopyTo left
                // in this property.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // Same conversion for ReceiveSetting. FunctionVersionSetting gets no such
                // follow-up step.
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
