/*
 * Converts the SDK's DeviceCommunicationSetting into the message layer's class of the same name.
 * The table-driven copy through CopyValue.CopyTo covers SendSetting, ReceiveSetting and
 * FunctionVersionSetting. The SslProtocolType of the send and receive settings is then assigned by
 * explicit enum casts, and the finished object is returned.
 */
using System;
using System.Collections.Generic;
using MessagePullInitCCOLocal = DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DeviceCommunicationSettingNS;

using SequencePullInitCCOLocal = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Convert
{
    /// <summary>
    /// Device communication setting parameter converter
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// parameter correspondence table
        /// </summary>
        private string[,] m_ParameterTable;

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            //parameter correspondence table
            var serialTable = (new string[,]
            {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            });
            // Assigned only here; the three rows use identical paths on both sides because both
            // classes share their names.
            m_ParameterTable = serialTable;
        }
        #endregion

        #region public methods
        /// <summary>
        /// parameter copy
        /// </summary>
        /// <param name="input">reference parameter (SDK)</param>
        public MessagePullInitCCOLocal.DeviceCommunicationSetting ToMessage(SequencePullInitCCOLocal.DeviceCommunicationSetting input )
        {
            // A new output is built on every call; there is no ref parameter to reuse.
            MessagePullInitCCOLocal.DeviceCommunicationSetting output = new MessagePullInitCCOLocal.DeviceCommunicationSetting();

            // This copy runs before the enum assignments below. Those assignments write into
            // output.SendSetting and output.ReceiveSetting, so they need these objects to exist
            // after the copy whenever the input ones are non-null. The input itself is
            // dereferenced below, so a null input is not handled.
            new CopyValue().CopyTo(true, m_ParameterTable, input, output);

            //Because cannot acquire the boute of EnumSendSSLMethod, take out individually.
            if (input.SendSetting != null)
            {
                // An explicit cast between enum types keeps the underlying number, not the member
                // name. A value of 2 in the SDK enum becomes whichever message-layer member equals
                // 2, so both enums need matching numbers.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            //Because cannot acquire the boute of EnumAcquireSSLMethod, take out individually.
            if (input.ReceiveSetting != null)
            {
                // Uses the same numeric mapping for the receive side and is skipped when
                // input.ReceiveSetting is null.
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            // Returns the new object filled by the table copy and the two enum assignments.
            return output;
        }
        #endregion
    }
}
