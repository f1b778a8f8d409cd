/*
 * Copies the SequencePull device communication settings into a new MessagePull 4.10 object.
 * CopyValue.CopyTo handles SendSetting, ReceiveSetting and FunctionVersionSetting, and then each
 * side's SslProtocolType is set again by an explicit cast between the two namespaces' enum types.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;
using MessagePull4_10 = DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DeviceCommunicationSettingNS;
using SequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter() { }

        public static MessagePull4_10.DeviceCommunicationSetting ToMessage(
            SequencePull.DeviceCommunicationSetting input)
        {
			// 変換用コピーリストの作成
			string[,] list =
            {
               {"DeviceCommunicationSetting.SendSetting",                   "DeviceCommunicationSetting.SendSetting"},
               {"DeviceCommunicationSetting.ReceiveSetting",                "DeviceCommunicationSetting.ReceiveSetting"},
               {"DeviceCommunicationSetting.FunctionVersionSetting",        "DeviceCommunicationSetting.FunctionVersionSetting"}
             };
            
			// 出力用Parameterを作成  
			MessagePull4_10.DeviceCommunicationSetting output = new MessagePull4_10.DeviceCommunicationSetting();
			
			// Parameterの値をコピー
			CopyValue cv = new CopyValue();
			cv.CopyTo(true, list, input, output);

            // The input must be non-null because it is dereferenced here. A null SendSetting skips
            // the cast, and a non-null one requires that CopyTo has already created
            // output.SendSetting.
            if (null != input.SendSetting)
            {
                // An enum-to-enum cast carries the underlying numeric value rather than the member
                // name, so matching members of the two SslProtocolType enums must have the same
                // numbers.
                output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (null != input.ReceiveSetting)
            {
                // ReceiveSetting is checked separately from SendSetting, so either setting may be
                // absent without affecting the other.
                output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            
			return output;
        }
    }
}
