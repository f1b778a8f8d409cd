/*
 * Builds the message library's DeviceCommunicationSetting from the SDK's, first copying the send,
 * receive and function-version settings through CopyValue.CopyTo, then setting SslProtocolType on
 * the send and receive parts by hand. The manual step comes after the copy and writes into the
 * target's SendSetting and ReceiveSetting, which must be non-null whenever the input's are.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
	internal class InitDeviceCommunicationSettingParameter
	{
		public InitDeviceCommunicationSettingParameter()
		{
		}

		public static DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
		{
			string[,] array = new string[3, 2]
			{
				{
					"DeviceCommunicationSetting.SendSetting",
					"DeviceCommunicationSetting.SendSetting"
				},
				{
					"DeviceCommunicationSetting.ReceiveSetting",
					"DeviceCommunicationSetting.ReceiveSetting"
				},
				{
					"DeviceCommunicationSetting.FunctionVersionSetting",
					"DeviceCommunicationSetting.FunctionVersionSetting"
				}
			};
			DeviceCommunicationSetting deviceCommunicationSetting = new DeviceCommunicationSetting();
			new CopyValue().CopyTo(bMustKey: true, array, input, deviceCommunicationSetting);
			if (input.SendSetting != null)
			{
				// The two SslProtocolType enums are separate types, and the cast keeps the numeric
				// value, so a value of 1 on the SDK side becomes whichever member is 1 on the
				// message side.
				deviceCommunicationSetting.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
			}
			if (input.ReceiveSetting != null)
			{
				deviceCommunicationSetting.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
			}
			return deviceCommunicationSetting;
		}
	}
}
