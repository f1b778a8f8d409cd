/*
 * Builds the message library's CommonLibrarySetting from the SDK's type of the same name, copying
 * LogInfo and CheckDataInfo through CopyValue.CopyTo.
 */
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert
{
	internal class InitCommonLibrarySettingParameter
	{
		public InitCommonLibrarySettingParameter()
		{
		}

		public static CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
		{
			// Both types are named CommonLibrarySetting, so each row holds the same string twice,
			// and only the full namespaces below tell the two types apart.
			string[,] array = new string[2, 2]
			{
				{
					"CommonLibrarySetting.LogInfo",
					"CommonLibrarySetting.LogInfo"
				},
				{
					"CommonLibrarySetting.CheckDataInfo",
					"CommonLibrarySetting.CheckDataInfo"
				}
			};
			DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting commonLibrarySetting = new DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
			new CopyValue().CopyTo(bMustKey: true, array, input, commonLibrarySetting);
			return commonLibrarySetting;
		}
	}
}
