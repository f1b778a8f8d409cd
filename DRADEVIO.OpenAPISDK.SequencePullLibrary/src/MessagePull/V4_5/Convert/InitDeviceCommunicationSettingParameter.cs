/*
 * Builds the message-library device communication setting from the SDK one. It first does a
 * table-driven CopyValue copy of SendSetting, ReceiveSetting and FunctionVersionSetting, then
 * assigns each side's SslProtocolType explicitly. The explicit step must run after CopyTo, because
 * it writes into whatever sub-objects the output holds at that point.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert
{
    #region using

    using System;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Convert;
    using SdkSetReq = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;
    using SetReq = DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DeviceCommunicationSettingNS;
    #endregion

    internal class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// P->IF(Req)
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static SetReq.DeviceCommunicationSetting ToMessage(SdkSetReq.DeviceCommunicationSetting input)
        {
            string[,] convertList = 
                {
                { "DeviceCommunicationSetting.SendSetting"       ,"DeviceCommunicationSetting.SendSetting" },
                { "DeviceCommunicationSetting.ReceiveSetting"     ,"DeviceCommunicationSetting.ReceiveSetting"}, 
                { "DeviceCommunicationSetting.FunctionVersionSetting"     ,"DeviceCommunicationSetting.FunctionVersionSetting"} 
                };

            SetReq.DeviceCommunicationSetting output = new SetReq.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, convertList, input, output);

            // output.SendSetting is dereferenced without a check, so this relies on it being
            // non-null after CopyTo whenever input.SendSetting is non-null; otherwise a
            // NullReferenceException is thrown.
            if (input.SendSetting != null)
            {
                // A cast between the two SslProtocolType enums converts by underlying numeric
                // value, not by member name, so both enums must keep the same numbers. For
                // example, a value of 2 in the SDK enum becomes whichever member is 2 in the
                // message-library enum.
                output.SendSetting.SslProtocolType =
                    (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType =
                    (DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return output;
        }
    }
}
