/*
 * Converts the SDK's DeviceCommunicationSetting into the version 4.12 library's
 * DeviceCommunicationSetting. It copies the send, receive and function-version settings through
 * CopyValue.CopyTo, then sets the SSL protocol type on the send and receive settings by explicit
 * enum casts.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert
{
    /// <summary>
    /// Initialize the device communication
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// Convert the setting message of device communication to the parameter common library.
        /// </summary>
        /// <param name="Input">Setting Arguments</param>
        /// <returns>The parameter of the communication setting</returns>
        public static DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting Input)
        {
            string[,] Element = { 
                                        {"DeviceCommunicationSetting.SendSetting","DeviceCommunicationSetting.SendSetting"},
                                        {"DeviceCommunicationSetting.ReceiveSetting","DeviceCommunicationSetting.ReceiveSetting"},
                                        {"DeviceCommunicationSetting.FunctionVersionSetting","DeviceCommunicationSetting.FunctionVersionSetting"}
                                 };
            DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting Output = new DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, Element, Input, Output);
            // This runs after the copy, so the value it assigns is the one kept. The cast goes by
            // numeric value, not by member name: a source value of 2 becomes whichever target
            // member equals 2. Output.SendSetting is dereferenced here, so the copy must have set
            // it whenever Input.SendSetting is not null.
            if (Input.SendSetting != null) { Output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DeviceCommunicationSettingNS.SslProtocolType)Input.SendSetting.SslProtocolType; }
            // The same rules hold for the receive side.
            if (Input.ReceiveSetting != null) { Output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DeviceCommunicationSettingNS.SslProtocolType)Input.ReceiveSetting.SslProtocolType; }
            return Output;

        }
    }
}
