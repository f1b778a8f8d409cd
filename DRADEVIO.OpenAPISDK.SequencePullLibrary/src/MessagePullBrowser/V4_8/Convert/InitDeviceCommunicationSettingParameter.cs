/*
 * Converts a sequence-layer DeviceCommunicationSetting into the message library's
 * DeviceCommunicationSetting. A name-pair table drives CopyValue.CopyTo, which copies the send,
 * receive and function-version sub-settings onto a new destination object. SslProtocolType on the
 * send and receive settings is then set separately by casting between the two enum types.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DeviceCommunicationSettingNS;
using SDKSequencePullLibrary = DRADEVIO.OpenAPISDK.SequencePullLibrary;


namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert
{
    /// <summary>
    /// SDKSequencePullLibrary.InitDevice.DeviceCommunicationSetting→SDKMessageLibariry InitDevice.DeviceCommunicationSettingへの変換を提供します。 
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {

        public InitDeviceCommunicationSettingParameter()
        { }

        /// <summary>
        /// SDKSequencePullLibrary.InitDevice.DeviceCommunicationSetting→SDKMessageLibariry InitDevice.DeviceCommunicationSettingへの変換を実行します。 
        /// </summary>
        ///<param name="input">メソッドの入力情報</param>
        public static DeviceCommunicationSetting ToMessage(SDKSequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {

            // Each row pairs a destination member path (first column) with a source member path
            // (second column); here both sides use the same names.
            string[,] list = new string[,] 
            { 
                //Base
                { "DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                { "DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                { "DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
                };

            //基本クラス要素の変換
            DeviceCommunicationSetting dest = new DeviceCommunicationSetting();
            (new CopyValue()).CopyTo(true, list, input, dest);
            // The assignment reads dest.SendSetting, so it depends on the copy above having
            // created that object whenever input.SendSetting is non-null. The enum cast converts
            // by numeric value, so both SslProtocolType enums must keep the same numbering.
            if (input.SendSetting != null)
            {
                dest.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                dest.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return dest;
        }
    }

}
