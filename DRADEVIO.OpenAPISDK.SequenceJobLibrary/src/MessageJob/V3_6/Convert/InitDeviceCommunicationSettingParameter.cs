/*
 * Converts the SDK-side device communication setting into the MessageJob 3.6 library's type of the
 * same name. The private constructor leaves only the static ToMessage to call.
 */
using System;
using System.Collections.Generic;


namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_6.Convert
{
	//-------------------
	internal class InitDeviceCommunicationSettingParameter
	{
		//-------------------
		private InitDeviceCommunicationSettingParameter()
		{
		}
		//-------------------
		public static DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
		{
			// Each row pairs a source path with a target path. Only the send, receive and function
			// version settings are listed for CopyValue to transfer into the new object.
			string[,] src2tar = new string[,]{
				{"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" },
				{"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" },
				{"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }
			};
			DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting obj = new DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
			new CopyValue().CopyTo(true, src2tar, input, obj);
			return obj;
		}
	}

}
