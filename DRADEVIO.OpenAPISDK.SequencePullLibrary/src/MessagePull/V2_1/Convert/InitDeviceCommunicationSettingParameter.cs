/*
 * Copies the SDK device communication setting into the MessagePull 2.1 message type. The send,
 * receive and function-version settings go through CopyValue.CopyTo, and then the SSL protocol
 * type of the send and receive settings is set again with an explicit enum cast.
 */
using DeviceCommunicationSettingMessageNS = DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DeviceCommunicationSettingNS;
using SequencePullLibraryIFDeviceCommunicationSettingNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert
{
	internal class InitDeviceCommunicationSettingParameter
	{
		public InitDeviceCommunicationSettingParameter()
		{
		}

		public static DeviceCommunicationSettingMessageNS.DeviceCommunicationSetting ToMessage(
			SequencePullLibraryIFDeviceCommunicationSettingNS.DeviceCommunicationSetting input)
		{
			string[,] item =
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
				},
			};
			var output = new DeviceCommunicationSettingMessageNS.DeviceCommunicationSetting();
			new CopyValue().CopyTo(true, item, input, output);

			// Skipped when the input has no send setting; otherwise output.SendSetting must
			// already be non-null after the copy, or this assignment throws.
			if (input.SendSetting != null)
			{
				// The two SslProtocolType enums are distinct types, so the cast carries over the
				// numeric value, not the member name.
				output.SendSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
			}

			if (input.ReceiveSetting != null)
			{
				output.ReceiveSetting.SslProtocolType = (DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
			}

			return output;
		}
	}
}
