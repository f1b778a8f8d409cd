/*
 * Converts a device communication setting from the sequence-layer type into the message-layer type
 * of the same name. A CopyValue instance copies the members listed in a table into a new output
 * object. Each SSL protocol type is then set separately by casting between the two layers'
 * SslProtocolType enums.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert
{
    /// summary
    /// InitDeviceCommunicationSettingを変換するクラス 
    /// summary
    class InitDeviceCommunicationSettingParameter
    {
        /// summary
        /// コンストラクタ
        /// summary
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// summary
        /// InitDeviceCommunicationSettingオブジェクトに値をコピー 
        /// summary
        /// param name="input"SequenceLibraryのInitDeviceCommunicationSettingオブジェクト/param 
        /// returnsMessageLibraryのInitDeviceCommunicationSettingオブジェクト/returns 
        public static DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both columns hold the same path because the input and output types share a type name
            // and member names. Each row names one setting object to copy: send, receive and
            // function version.
            string[,] convertCols = {
                                        { "DeviceCommunicationSetting.SendSetting" , "DeviceCommunicationSetting.SendSetting"},
                                        { "DeviceCommunicationSetting.ReceiveSetting" , "DeviceCommunicationSetting.ReceiveSetting"},
                                        { "DeviceCommunicationSetting.FunctionVersionSetting" , "DeviceCommunicationSetting.FunctionVersionSetting"},
                                        };

            DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            CopyValue copyclass = new CopyValue();
            copyclass.CopyTo(true, convertCols, input, output);
            if (input.SendSetting != null)
            {
                // An enum cast carries the underlying integer value, not the member name, so the
                // two SslProtocolType enums must agree numerically. This line also dereferences
                // output.SendSetting, so it relies on the copy above having created that object
                // whenever the input's is non-null.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The receive side is handled the same way. A null input setting skips the cast and
            // leaves that output side as the copy left it.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
