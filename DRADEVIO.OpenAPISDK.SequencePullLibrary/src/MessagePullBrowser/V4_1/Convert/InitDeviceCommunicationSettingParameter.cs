/*
 * Maps the SequencePullLibrary DeviceCommunicationSetting to the MessagePullBrowser 4.1 type of
 * the same name. CopyValue.CopyTo first copies the three listed sections. The SslProtocolType
 * inside SendSetting and ReceiveSetting is then assigned by hand with an enum cast, which has to
 * come after the copy so that it is what stays in the output.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_1.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        #region コンストラクタ
        public InitDeviceCommunicationSettingParameter()
        {
        }
        #endregion コンストラクタ

        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Same path in both columns, because the two types share a name. The rows are the
            // send, receive and function-version sections.
            string[,] source_mappingCandidate =
            {
                {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output =
                new DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            CopyValue val = new CopyValue();
            val.CopyTo(true, source_mappingCandidate, input, output);

            if (input.SendSetting != null)
            {
                // An enum-to-enum cast converts by the underlying number, so a source value of 2
                // becomes whichever ServerSettingNS.SslProtocolType member holds 2; the two enums
                // must keep the same numbering. Only input.SendSetting is checked for null, and
                // this line expects the copy above to have set output.SendSetting.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.ServerSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                // The same numeric enum cast and ordering as for SendSetting, applied to the
                // receive side. A null input.ReceiveSetting skips this step and leaves the copied
                // value as it is.
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.ServerSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
